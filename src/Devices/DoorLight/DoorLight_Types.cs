/*
 * Register map of the door light unit and the values used for its mode and output settings.
 * Outputs take addresses 3 to 6 and inputs 7 to 12, one per address, while the counters step by 2
 * from 32 to 42. Version, MCUSR and Vcc start at 0x0400.
 */
using System;

namespace CommunicLib.Devices.DoorLight
{
    #region ENUMS

    public enum DoorLight_Registers : ushort
    {
        #region INPUTS

        DateTime = 0x0000,
        Mode = 2,
        Output0 = 3,
        Output1 = 4,
        Output2 = 5,
        Output3 = 6,
        Input0 = 7,
        Input1 = 8,
        Input2 = 9,
        Input3 = 10,
        Input4 = 11,
        Input5 = 12,

        Counter0 = 32,
        Counter1 = 34,
        Counter2 = 36,
        Counter3 = 38,
        Counter4 = 40,
        Counter5 = 42,

        #endregion INPUTS

        Version = 0x0400, //bities: MCC=7; Year (BCD)=6 ... 1
        MCUSR = 0x0401,
        Vcc = 0x0402,

    }


    /// <summary>
    /// The mode values count 0, 1, 2 and the output values are 0 for Off and 1 for On.
    /// </summary>
    public enum DL_Register_Mode : int
    {
        Manual = 0x00,
        AutoOff = 0x01,
        AutoFull = 0x02
    }

    public enum DL_Register_Output : int
    {
        Off = 0x00,
        On = 0x01
    }
    #endregion ENUMS

}
