/*
 * Enumerates three XMODEM variants: checksum blocks, CRC blocks, and 1K blocks.
 */
namespace CommunicLib.Protocols.Xmodem.XmodemMaster
{
	public enum XmodemType
	{
		XModem = 0,
		XModem_CRC = 1,
		XModem_1K = 2,
	}
}
