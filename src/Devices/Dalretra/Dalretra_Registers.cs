/*
 * Maps named Dalretra settings and readings to 16-bit register addresses. Members are grouped in
 * blocks by function, and within a block consecutive entries step by a fixed amount (1, 2 or 4),
 * so entry n sits at the first address plus n times that step. Several blocks follow each other
 * with no gap between them, so moving an entry can make it equal to another member's value. Any
 * new address must fit in the UInt16 range of 0x0000 to 0xFFFF.
 */
using System;

namespace CommunicLib.Devices.Dalretra
{
    /// <summary>
    /// Registry, do kterých je pro daný PoC možný zápis
    /// </summary>
    public enum Dalretra_Registers : UInt16
    {
        /// <summary>
        /// Value 0, so a default or uninitialized Dalretra_Registers variable equals DateTime.
        /// </summary>
        DateTime = 0x0000,
        Ballast_Mode = 0x0020,
        Ballast_TempMax = 0x0021,
        Ballast_TempHyst = 0x0022,
        Ballast_Tickout = 0x0023,

        /// <summary>
        /// PID entries step by 2 from 0x0026; Kt sits 3 above Ballast_Tickout at 0x0023.
        /// </summary>
        Ballast_PID_Kt = 0x0026,
        Ballast_PID_Kp = 0x0028,
        Ballast_PID_Ki = 0x002A,
        Ballast_PID_Kd = 0x002C,

        SensMode = 0x0040,
        SensInterval = 0x0041,
        SensFindCount = 0x0042,
        SensConfCount = 0x0043,

        /// <summary>
        /// Serial-number slots step by 4, so SensConfigSN7 = 0x0050 + 7 x 4 = 0x006C.
        /// </summary>
        SensConfigSN0 = 0x0050,
        SensConfigSN1 = 0x0054,
        SensConfigSN2 = 0x0058,
        SensConfigSN3 = 0x005C,
        SensConfigSN4 = 0x0060,
        SensConfigSN5 = 0x0064,
        SensConfigSN6 = 0x0068,
        SensConfigSN7 = 0x006C,

        /// <summary>
        /// One address per value, from DallasValue0 at 0x0080 through DallasValue7 at 0x0087.
        /// </summary>
        DallasValue0 = 0x0080,
        DallasValue1 = 0x0081,
        DallasValue2 = 0x0082,
        DallasValue3 = 0x0083,
        DallasValue4 = 0x0084,
        DallasValue5 = 0x0085,
        DallasValue6 = 0x0086,
        DallasValue7 = 0x0087,

        /// <summary>
        /// Uses the same step of 4 as the SensConfigSN block but starts at 0x00C0, so
        /// SensConfigFind7 = 0x00DC.
        /// </summary>
        SensConfigFind0 = 0x00C0,
        SensConfigFind1 = 0x00C4,
        SensConfigFind2 = 0x00C8,
        SensConfigFind3 = 0x00CC,
        SensConfigFind4 = 0x00D0,
        SensConfigFind5 = 0x00D4,
        SensConfigFind6 = 0x00D8,
        SensConfigFind7 = 0x00DC,

        /// <summary>
        /// The output block has no gaps: the four Setup entries step by 2 from 0x0100 to 0x0106,
        /// and Output starts right after them at 0x0108.
        /// </summary>
        BoutA_Setup = 0x0100,
        BoutB_Setup = 0x0102,
        BoutC_Setup = 0x0104,
        BoutD_Setup = 0x0106,
        BoutA_Output = 0x0108,
        BoutB_Output = 0x0109,
        BoutC_Output = 0x010A,
        BoutD_Output = 0x010B,
        BoutA_OnTotalTime = 0x010C,
        BoutB_OnTotalTime = 0x010E,
        BoutC_OnTotalTime = 0x0110,
        BoutD_OnTotalTime = 0x0112,
        /// <summary>
        /// OnTotalTime and OnTimes step by 2; BoutD_OnTimes at 0x011A + 2 = 0x011C, which is
        /// BoutA_Min.
        /// </summary>
        BoutA_OnTimes = 0x0114,
        BoutB_OnTimes = 0x0116,
        BoutC_OnTimes = 0x0118,
        BoutD_OnTimes = 0x011A,

        BoutA_Min = 0x011C,
        BoutB_Min = 0x011D,
        BoutC_Min = 0x011E,
        BoutD_Min = 0x011F,
        BoutA_Max = 0x0120,
        BoutB_Max = 0x0121,
        BoutC_Max = 0x0122,
        BoutD_Max = 0x0123,
        BoutA_Speed = 0x0124,
        BoutB_Speed = 0x0125,
        BoutC_Speed = 0x0126,
        BoutD_Speed = 0x0127,
        BoutA_OutTick = 0x0128,
        BoutB_OutTick = 0x0129,
        BoutC_OutTick = 0x012A,
        BoutD_OutTick = 0x012B,

        /// <summary>
        /// The input block also has no gaps: IV steps by 1 up to 0x0145, Cnt starts at 0x0146 and
        /// steps by 4, and Bin5Cnt at 0x015A + 4 = 0x015E is Bin0Flt.
        /// </summary>
        Bin0IV = 0x0140,
        Bin1IV = 0x0141,
        Bin2IV = 0x0142,
        Bin3IV = 0x0143,
        Bin4IV = 0x0144,
        Bin5IV = 0x0145,

        Bin0Cnt = 0x0146,
        Bin1Cnt = 0x014A,
        Bin2Cnt = 0x014E,
        Bin3Cnt = 0x0152,
        Bin4Cnt = 0x0156,
        Bin5Cnt = 0x015A,

        Bin0Flt = 0x015E,
        Bin1Flt = 0x015F,
        Bin2Flt = 0x0160,
        Bin3Flt = 0x0161,
        Bin4Flt = 0x0162,
        Bin5Flt = 0x0163,

        /// <summary>
        /// Inc and Top step by 4; Bin5Inc at 0x0178 + 4 = 0x017C is Bin0Top.
        /// </summary>
        Bin0Inc = 0x0164,
        Bin1Inc = 0x0168,
        Bin2Inc = 0x016C,
        Bin3Inc = 0x0170,
        Bin4Inc = 0x0174,
        Bin5Inc = 0x0178,

        Bin0Top = 0x017C,
        Bin1Top = 0x0180,
        Bin2Top = 0x0184,
        Bin3Top = 0x0188,
        Bin4Top = 0x018C,
        Bin5Top = 0x0190,

        FAN_Mode = 0x01E0,
        FAN_TempMax = 0x01E1,

        FAN_PID_Kt = 0x01E6,
        FAN_PID_Kp = 0x01E8,
        FAN_PID_Ki = 0x01EA,
        FAN_PID_Kd = 0x01EC,

        FanPID_Ts = 0x0200,

        MCU_WorkMode = 0x0400,
        MCU_Version = 0x0401,
        MCU_SR = 0x0402,
        MCU_Vdd = 0x0403,
        MCU_Temp = 0x0404,
        MCU_FreeMem = 0x0405,
        MCU_HeapSize = 0x0406,
        /// <summary>
        /// RunTime at 0x0408 is followed by RtcCal 16 addresses later, at 0x0418.
        /// </summary>
        MCU_RunTime = 0x0408,
        MCU_RtcCal = 0x0418,

        Bus_Vdd = 0x04B0,
        Bus_Idd = 0x04B1,
        Hart_Terminal = 0x0800,
        Hart_Mode = 0x0801,
        Hart_Interval = 0x0802,
        HR20_Instaled = 0x0808,

        /// <summary>
        /// Setup and CommParam alternate per channel, so channel n uses 0x0820 + 2n and 0x0821 +
        /// 2n.
        /// </summary>
        Hart_Setup00 = 0x0820,
        Hart_CommParam00 = 0x0821,
        Hart_Setup01 = 0x0822,
        Hart_CommParam01 = 0x0823,
        Hart_Setup02 = 0x0824,
        Hart_CommParam02 = 0x0825,
        Hart_Setup03 = 0x0826,
        Hart_CommParam03 = 0x0827,

        Hart_Dev00_State = 0x0A00,
        Hart_Dev00_LastReadDTC = 0x0A01,

        Modem_Debug = 0x0D00,

        Display_Options = 0x0D80,
        Display_ViewState = 0x0D83,
        Display_Step = 0x0D84,

        Ballast_Value = 0x0E00,
        Ballast_State = 0x0E01,
        /// <summary>
        /// These PID members (0x0E10 to 0x0E16) have different values from the Ballast_PID_*
        /// members at 0x0026 to 0x002C.
        /// </summary>
        BallastPID_Ts = 0x0E10,
        BallastPID_Kp = 0x0E12,
        BallastPID_Ki = 0x0E14,
        BallastPID_Kd = 0x0E16,
    }

}
