/*
 * Numbers the channel states from Start = 0 to Error = 3. Also declares an HR20 option enum whose
 * Enabled_Mask of 0x0001 tests bit 0.
 */
using System;

namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    ///  Stavy Hart kanálu
    /// </summary>
    public enum Rtu1Data_Hart_States : UInt16
    {
        Start = 0,
        Reading,
        OK,
        Error
    }

    public enum Rtu1_Data_HR20_Options
    {
        Enabled_Mask = 0x0001,
    }
}
