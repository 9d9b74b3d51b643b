/*
 * Declares the XMODEM variant choice (checksum, CRC, 1K blocks) and callbacks for the end of a
 * transfer, a ready file with path and size, and per-ID ACK and NAK reports carrying a file
 * position or an error count.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Protocols.Xmodem.XmodemMaster
{
	public enum XmodemTypes
    {
        XModem,
        XModem_CRC,
        XModem_1K,
    }

    public delegate void Delegate_Xmodem_END (bool AllOK);
    public delegate void Delegate_Xmodem_FileReady (string FilePathName, long FileSize);
    public delegate void Delegate_Xmodem_ReceiveACK (int ID, int FilePosition);
    public delegate void Delegate_Xmodem_ReceiveNAK (int ID, int ErrorCount);
}
