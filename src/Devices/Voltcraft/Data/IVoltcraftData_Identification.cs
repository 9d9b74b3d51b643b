/*
 * Declares a tone callback taking Freq as float and Duration as int, and a three-state button
 * result.
 */
using MiscLib.BinaryBuffer;

namespace CommunicLib.Devices.Voltcraft.Data
{
	public delegate void Delegate_Device_Tone (float Freq, int Duration);

	public enum Voltcraft_ButtonBackResult
	{
		Normal,
		OK,
		Error,
	}
}
