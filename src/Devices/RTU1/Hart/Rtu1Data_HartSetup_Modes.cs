using System;

namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    ///  Režimy Hart kanálu
    /// </summary>
    public enum Rtu1Data_HartSetup_Modes : UInt16
    {
        /// <summary>
        /// Backed by UInt16, so a mode fits one 16-bit word.
        /// </summary>
        Off = 0x0000,
        On = 0x0001
    }
}
