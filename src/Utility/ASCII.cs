/*
 * Internal byte enum naming control codes 0–15 in order, plus the letter C (67), which XMODEM-CRC
 * receivers send to ask for CRC mode.
 */
namespace CommunicLib.Utility
{
    internal enum ASCII : byte
    {
        NUL = 0,
        SOH = 1,
        STX = 2,
        ETX = 3,
        EOT = 4,
        ENQ = 5,
        ACK = 6,
        BEL = 7,
        BS  = 8,
        HT  = 9,
        LF  = 10,
        VT  = 11,
        FF  = 12,
        CR  = 13,
        SO  = 14,
        SI  = 15,
        CharC = 67,
    };
}
