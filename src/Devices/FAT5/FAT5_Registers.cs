/*
 * Register map of the FAT5 unit. Its clock, four output channels and MCU block use the same
 * addresses as the doorbell map, and it adds a solar tracker address, bus supply readings and an
 * analog input base.
 */
using System;

namespace CommunicLib.Devices.FAT5
{
    #region ENUMS
    public enum FAT5_Registers : ushort
    {
        DateTime = 0x0000, // [0000..5] yyyy mm dd HH MM SS 
        SolarTracker = 128,

        /// <summary>
        /// Channel A to D registers step by 2 for setup, total on time, on count and tick (for
        /// example 256, 258, 260, 262), and by 1 for output, min, max, speed and auto mode.
        /// </summary>
        BoutA_Setup = 256,
        BoutB_Setup = 258,
        BoutC_Setup = 260,
        BoutD_Setup = 262,

        BoutA_Output = 264,
        BoutB_Output = 265,
        BoutC_Output = 266,
        BoutD_Output = 267,

        BoutA_OnTotalTime = 268,
        BoutB_OnTotalTime = 270,
        BoutC_OnTotalTime = 272,
        BoutD_OnTotalTime = 274,

        BoutA_OnTimes = 276,
        BoutB_OnTimes = 278,
        BoutC_OnTimes = 280,
        BoutD_OnTimes = 282,

        BoutA_Min = 284,
        BoutB_Min = 285,
        BoutC_Min = 286,
        BoutD_Min = 287,

        BoutA_Max = 288,
        BoutB_Max = 289,
        BoutC_Max = 290,
        BoutD_Max = 291,

        BoutA_Speed = 292,
        BoutB_Speed = 293,
        BoutC_Speed = 294,
        BoutD_Speed = 295,

        BoutA_OutTick = 296,
        BoutB_OutTick = 298,
        BoutC_OutTick = 300,
        BoutD_OutTick = 302,

        BoutA_AutoMode = 304,
        BoutB_AutoMode = 305,
        BoutC_AutoMode = 306,
        BoutD_AutoMode = 307,

        /// <summary>
        /// MCU_WorkMode to MCU_HeapSize count up from 1024 to 1030, while MCU_RunTime at 1032 and
        /// MCU_RtcCal at 1048 are set explicitly.
        /// </summary>
        MCU_WorkMode = 1024,
        MCU_Version,
        MCU_SR,
        MCU_Vdd,
        MCU_Temp,
        MCU_FreeMem,
        MCU_HeapSize,
        MCU_RunTime = 1032,
        MCU_RtcCal = 1048,

        Bus_Vdd = 1200,
        Bus_Idd = 1201,

        /// <summary>
        /// Ain0 is the only analog input address named here.
        /// </summary>
        Ain0 = 1400,

    }


    #endregion ENUMS

}
