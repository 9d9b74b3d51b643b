/*
 * Declares a callback type for an action taking one channel number.
 */
namespace CommunicLib.Devices.HR20.Controls
{
	public delegate void CommAction(int Channel);
}
