using System;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
    /// <summary>
    /// Pracovní mód
    /// </summary>
    public enum EVRIVIK2780Data_RunModes
    {
        /// <summary>
        /// Same mode values as the EVRIVIK2770 run modes.
        /// </summary>
        External = 0,
        Battery = 1,
        Test = 0xAA,
        Unknown = 0xFF,
    }

    /// <summary>
    /// Režimy LED diody
    /// </summary>
    public enum EVRIVIK2780Data_LedModes : Int32
    {
        /// <summary>
        /// Same codes as the EVRIVIK2770 LED modes.
        /// </summary>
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
