/*
 * Register address map of the Telridor device as UInt16 values. The blocks are time, states and
 * temperatures, sensor setup and serial slots, outputs, inputs, MCU data, bus power, HR20 setup
 * and device data, modem, and display. A field that occupies several registers shows up as a gap
 * before the next named address.
 */
using System;
using System.Windows.Forms;
using MiscLib;

namespace CommunicLib.Devices.Telridor
{
    public enum Telridor_Registers : UInt16
    {
        /// <summary>
        /// DateTime occupies 0x0000 and 0x0001, because State1 starts at 0x0002.
        /// </summary>
        DateTime = 0x0000,
        State1 = 0x0002,
        State2 = 0x0003,
        State3 = 0x0004,
        State4 = 0x0005,
        TempWanted = 0x0006,
        Reserve = 0x0007,
        /// <summary>
        /// Eight temperature registers, with Temp n at 0x0008 + n, so Temp7 is 0x000F.
        /// </summary>
        Temp0 = 0x0008,
        Temp1 = 0x0009,
        Temp2 = 0x000A,
        Temp3 = 0x000B,
        Temp4 = 0x000C,
        Temp5 = 0x000D,
        Temp6 = 0x000E,
        Temp7 = 0x000F,
        TermoMode = 0x0020,
        MainMode = 0x003C,
        HolidayEndDT = 0x003D,
        SourceMode = 0x003F,
        SensMode = 0x0040,
        SensInterval = 0x0041,
        SensFindCount = 0x0042,
        SensConfCount = 0x0043,
        /// <summary>
        /// Serial slots lie four addresses apart, with slot n at 0x0050 + 4 * n, so slot 7 is
        /// 0x006C.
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
        /// The found-serial slots use the same four-address step, starting from 0x00C0.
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
        /// For outputs A to D, Setup, OnTotalTime and OnTimes step by two addresses. Output, Min,
        /// Max, Speed and OutTick step by one.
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
        /// BoutPwmFreq is a single device-wide register placed after the per-output blocks.
        /// </summary>
        BoutPwmFreq = 0x0139,

        /// <summary>
        /// There are six inputs. IV and Flt step by one address, while Cnt, Inc and Top step by
        /// four, so Bin5Cnt is 0x0146 + 4 * 5 = 0x015A.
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

        MCU_WorkMode = 0x0400,
        MCU_Version = 0x0401,
        MCU_SR = 0x0402,
        MCU_Vdd = 0x0403,
        MCU_Temp = 0x0404,
        MCU_FreeMem = 0x0405,
        /// <summary>
        /// HeapSize spans 0x0406 and 0x0407, because RunTime starts at 0x0408.
        /// </summary>
        MCU_HeapSize = 0x0406,
        MCU_RunTime = 0x0408,
        MCU_RtcCal = 0x0418,

        /// <summary>
        /// Bus voltage and current sit at the consecutive addresses 0x04B0 and 0x04B1.
        /// </summary>
        Bus_Vdd = 0x04B0,
        Bus_Idd = 0x04B1,

        HR20_Terminal = 0x0800,
        HR20_Mode = 0x0801,
        HR20_Interval = 0x0802,
        HR20_Instaled = 0x0808,
        /// <summary>
        /// Setup and CommParam interleave for each channel: Setup n is at 0x0820 + 2 * n with
        /// CommParam n one address above, so channel 3 uses 0x0826 and 0x0827.
        /// </summary>
        HR20_Setup00 = 0x0820,
        HR20_CommParam00 = 0x0821,
        HR20_Setup01 = 0x0822,
        HR20_CommParam01 = 0x0823,
        HR20_Setup02 = 0x0824,
        HR20_CommParam02 = 0x0825,
        HR20_Setup03 = 0x0826,
        HR20_CommParam03 = 0x0827,

        /// <summary>
        /// Fields of HR20 device 00, from State at 0x0A00 to WorkMode at 0x0A14.
        /// </summary>
        HR20_Dev00_State = 0x0A00,
        HR20_Dev00_Mode = 0x0A0A,
        HR20_Dev00_TempWanted = 0x0A0B,
        HR20_Dev00_TempMeasure = 0x0A0C,
        HR20_Dev00_Valve = 0x0A0D,
        HR20_Dev00_McuCsr = 0x0A13,
        HR20_Dev00_WorkMode = 0x0A14,

        Modem_Debug = 0x0D00,

        /// <summary>
        /// The display registers are Options at 0x0D80, then ViewState and Step at the consecutive
        /// addresses 0x0D83 and 0x0D84.
        /// </summary>
        Display_Options = 0x0D80,
        Display_ViewState = 0x0D83,
        Display_Step = 0x0D84,
    }

}
