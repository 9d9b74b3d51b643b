/*
 * Declares the light callback and the mode codes; Unknown uses 0xFFFF, well outside the 0–2 range
 * of the other modes.
 */
using System.Runtime.CompilerServices;
using MiscLib;
using MiscLib.BinaryBuffer;

namespace CommunicLib.Devices.StairLight.Data
{
	public delegate void Delegate_StairLightData_Light (StairLightData_Light Light);

	public enum StairLightData_Modes
	{
		AllOff = 0,
		AllOn = 1,
		OneWalk = 2,
		Unknown = 0xFFFF
	}
}
