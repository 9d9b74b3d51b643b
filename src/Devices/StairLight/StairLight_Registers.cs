#region Using

using System;

#endregion

namespace CommunicLib.Devices.StairLight
{
    /// <summary>
    /// Bus register addresses for the stair light; UInt16 matches the 16-bit address width.
    /// </summary>
    public enum StairLight_Registers : UInt16
    {
        //// Timestamp
        DateTime = 0,

        Bin0IV = 320,
        Bin1IV = 321,
        Bin2IV = 322,
        Bin3IV = 323,
        Bin4IV = 324,
        Bin5IV = 325,

        /// <summary>
        /// Each counter spans four registers: address = 326 + 4 * input, e.g. Bin3Cnt is 338.
        /// </summary>
        Bin0Cnt = 326,
        Bin1Cnt = 330,
        Bin2Cnt = 334,
        Bin3Cnt = 338,
        Bin4Cnt = 342,
        Bin5Cnt = 346,

        /// <summary>
        /// One filter register per input, 350 to 355.
        /// </summary>
        Bin0Flt = 350,
        Bin1Flt = 351,
        Bin2Flt = 352,
        Bin3Flt = 353,
        Bin4Flt = 354,
        Bin5Flt = 355,

        /// <summary>
        /// Increment values use four registers each: address = 356 + 4 * input.
        /// </summary>
        Bin0Inc = 356,
        Bin1Inc = 360,
        Bin2Inc = 364,
        Bin3Inc = 368,
        Bin4Inc = 372,
        Bin5Inc = 376,

        ///// TOP
        Bin0Top = 380,
        /// <summary>
        /// Top values continue the four-register layout from Bin0Top at 380.
        /// </summary>
        Bin1Top = 384,
        Bin2Top = 388,
        Bin3Top = 392,
        Bin4Top = 396,
        Bin5Top = 400,

        MCU_WorkMode = 1024,
        MCU_Version = 1025,
        ///// Control and status register
        MCU_SR = 1026,
        ///// Supply voltage
        MCU_Vdd = 1027,
        ///// Temperature actual
        MCU_Temp = 1028,
        ///// Dynamic memory free [B]
        MCU_FreeMem = 1029,
        ///// Dynamic memory heap size [B]
        MCU_HeapSize = 1030,
        ///// Register with incrementing value, 1 = 4seconds, plus-minus 2s * (2^32)
        MCU_RunTime = 1032,
        ///// RTC kalibrace [ppm]
        MCU_RtcCal = 1048,

        MBS_REG_LGT_MODE = 3600,	//// 1. status světla
        MBS_REG_LGT_LEDCOUNT = 3601,	//// počet LED k rozsvícení
        MBS_REG_LGT_STEPTICK = 3602,	//// rozlišení jediného kroku
        /// <summary>
        /// The colour starts at 3603 and state is at 3605, so 3604 is left unused.
        /// </summary>
        MBS_REG_LGT_RGB = 3603,	//// barva světla
        MBS_REG_LGT_STATE = 3605,	//// 2 světla - režimy
    }
}
