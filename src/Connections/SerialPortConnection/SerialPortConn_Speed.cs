/*
 * Lists the selectable serial baud rates as numeric codes, with 255 marking an unrecognized rate.
 */
namespace CommunicLib.Connections.SerialPortConnection
{
	public enum SerialPortConn_Speed
	{
		Speed300 = 0,
		Speed600 = 1,
		Speed1200 = 2,
		Speed2400 = 3,
		Speed4800 = 4,
		Speed9600 = 5,
		Speed19200 = 6,
		Speed38400 = 7,
		Speed57600 = 8,
		/// <summary>
		/// Numbering skips 9 here, so codes no longer match member positions.
		/// </summary>
		Speed115200 = 10,
		Speed230400 = 11,
		Speed460800 = 12,
		Speed921600 = 13,

		Unknown = 255,
	}
}
