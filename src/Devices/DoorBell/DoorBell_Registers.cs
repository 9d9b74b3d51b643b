/*
 * Register map of the doorbell unit, grouped by address range. The clock and master state sit at
 * the start, the four output channels A to D from 256 and the six bins from 320. MCU status starts
 * at 1024, the per-bell player settings at 2080, and the player command and volume at 3200.
 */
using System;

namespace CommunicLib.Devices.DoorBell
{
    #region DEFINITIONS
    #endregion DEFINITIONS

    #region ENUMS  
    public enum DoorBell_Registers : ushort
    {
        /// <summary>
        /// DateTime is 0 and MasterState is 2, so address 1 has no name.
        /// </summary>
        DateTime = 0x0000,
        MasterState = 2,

        /// <summary>
        /// Setup addresses step by 2 (256, 258, 260, 262), leaving the odd addresses between them
        /// unnamed, while Output, Min, Max, Speed and AutoMode step by 1.
        /// </summary>
        BoutA_Setup = 256,
        BoutB_Setup = 258,
        BoutC_Setup = 260,
        BoutD_Setup = 262,

        BoutA_Output = 264,
        BoutB_Output = 265,
        BoutC_Output = 266,
        BoutD_Output = 267,

        /// <summary>
        /// OnTotalTime, OnTimes and OutTick also step by 2 per channel.
        /// </summary>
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


        Bin0IV = 320,
        Bin1IV = 321,
        Bin2IV = 322,
        Bin3IV = 323,
        Bin4IV = 324,
        Bin5IV = 325,

        /// <summary>
        /// Bin counters, increments and tops step by 4 (for example 326, 330 and on to 346), while
        /// IV and Flt step by 1.
        /// </summary>
        Bin0Cnt = 326,
        Bin1Cnt = 330,
        Bin2Cnt = 334,
        Bin3Cnt = 338,
        Bin4Cnt = 342,
        Bin5Cnt = 346,

        Bin0Flt = 350,
        Bin1Flt = 351,
        Bin2Flt = 352,
        Bin3Flt = 353,
        Bin4Flt = 354,
        Bin5Flt = 355,

        Bin0Inc = 356,
        Bin1Inc = 360,
        Bin2Inc = 364,
        Bin3Inc = 368,
        Bin4Inc = 372,
        Bin5Inc = 376,

        Bin0Top = 380,
        Bin1Top = 384,
        Bin2Top = 388,
        Bin3Top = 392,
        Bin4Top = 396,
        Bin5Top = 400,

        /// <summary>
        /// MCU_WorkMode is 1024 and the next six entries count up to MCU_HeapSize at 1030, while
        /// MCU_RunTime and MCU_RtcCal are set explicitly.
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

        /// <summary>
        /// Each bell block starts 32 addresses after the previous one (2080, 2112, 2144, 2176), and
        /// its six fields count up by one inside it. For example, MBS_REG_BELLB_BOUTTICK is 2112 +
        /// 5 = 2117.
        /// </summary>
        MBS_REG_BELLA_TRACKID = 2080,
        MBS_REG_BELLA_REPEATCNT,
        MBS_REG_BELLA_BOUTID,
        MBS_REG_BELLA_BOUTBASEMODE,
        MBS_REG_BELLA_BOUTCHANGEMODE,
        MBS_REG_BELLA_BOUTTICK,

        MBS_REG_BELLB_TRACKID = 2112,
        MBS_REG_BELLB_REPEATCNT,
        MBS_REG_BELLB_BOUTID,
        MBS_REG_BELLB_BOUTBASEMODE,
        MBS_REG_BELLB_BOUTCHANGEMODE,
        MBS_REG_BELLB_BOUTTICK,

        MBS_REG_BELLC_TRACKID = 2144,
        MBS_REG_BELLC_REPEATCNT,
        MBS_REG_BELLC_BOUTID,
        MBS_REG_BELLC_BOUTBASEMODE,
        MBS_REG_BELLC_BOUTCHANGEMODE,
        MBS_REG_BELLC_BOUTTICK,

        MBS_REG_BELLD_TRACKID = 2176,
        MBS_REG_BELLD_REPEATCNT,
        MBS_REG_BELLD_BOUTID,
        MBS_REG_BELLD_BOUTBASEMODE,
        MBS_REG_BELLD_BOUTCHANGEMODE,
        MBS_REG_BELLD_BOUTTICK,

        /// <summary>
        /// The command pack is at 3200 and the volume at 3202, leaving 3201 unnamed.
        /// </summary>
        MBS_REG_MP3_CMDPACK = 3200,
        MBS_REG_MP3_VOLUME = 3202,
    }



    #endregion ENUMS

}
