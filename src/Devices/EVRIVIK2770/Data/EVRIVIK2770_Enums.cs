/*
 * Holds the run-mode and LED-mode codes as the device encodes them. The values have gaps, so a raw
 * register value cast to either enum may match no member.
 */
using System;

namespace CommunicLib.Devices.EVRIVIK2770.Data
{
    /// <summary>
    /// Pracovní mód
    /// </summary>
    public enum EVRIVIK2770Data_RunModes
    {
        External = 0,
        Battery = 1,
        Test = 0xAA,
        Unknown = 0xFF,
    }

    /// <summary>
    /// Režimy LED diody
    /// </summary>
    public enum EVRIVIK2770Data_LedModes : Int32
    {
        Off = 0x00,
        On = 0x01,
        Flash = 0x02,
        Wink = 0x03,
        Blink = 0x0A,
        BlinkFast = 0x0B,
        BlinkFlash = 0x0C,
        BlinkLongFlash = 0x0D,
    }

}
