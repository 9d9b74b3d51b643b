using System;
using sc = System.Console;

namespace CommunicLib.Devices.Dalretra3
{
	/// <summary>
	/// In the trailing columns, R/W or R/_ gives the access (read-only when the second letter is
	/// _), then the data type, then the unit or range in brackets.
	/// </summary>
	public enum Dalretra3_Registers : ushort
	{
		SensMode				= 0x0040,//                      R/W         uint16                      (for debug only)
		SensInterval			= 0x0041,//                      R/W         uint16          [s]
		SensFindCount			= 0x0042,//                      R/ _        uint16
		SensConfCount			= 0x0043,//                      R/ _        uint16
		/// <summary>
		/// Each serial takes 4 addresses: SNn = 0x0050 + 4*n. It is readable as four bytes or as
		/// one uint32.
		/// </summary>
		SensConfigSN0			= 0x0050,//                      R/ _        uint8[4]/ uint32
		SensConfigSN1			= 0x0054,//                      R/ _        uint8[4]/ uint32
		SensConfigSN2			= 0x0058,//                      R/ _        uint8[4]/ uint32
		SensConfigSN3			= 0x005C,//                      R/ _        uint8[4]/ uint32
		SensConfigSN4			= 0x0060,//                      R/ _        uint8[4]/ uint32
		SensConfigSN5			= 0x0064,//                      R/ _        uint8[4]/ uint32
		SensConfigSN6			= 0x0068,//                      R/ _        uint8[4]/ uint32
		SensConfigSN7			= 0x006C,//                      R/ _        uint8[4]/ uint32

		/// <summary>
		/// Values are in millikelvin: 296150 is 296.15 K, or 23.0 °C.
		/// </summary>
		DallasValue0			= 0x0080,//                      R/W         int32           [mK]
		DallasValue1			= 0x0081,//                      R/W         int32           [mK]
		DallasValue2			= 0x0082,//                      R/W         int32           [mK]
		DallasValue3			= 0x0083,//                      R/W         int32           [mK]
		DallasValue4			= 0x0084,//                      R/W         int32           [mK]
		DallasValue5			= 0x0085,//                      R/W         int32           [mK]
		DallasValue6			= 0x0086,//                      R/W         int32           [mK]
		DallasValue7			= 0x0087,//                      R/W         int32           [mK]

		/// <summary>
		/// Found serials follow the same 4-address step as the configured ones, starting at 0x00C0.
		/// </summary>
		SensConfigFind0		    = 0x00C0,//                      R/ _        uint8[4]/ uint32
		SensConfigFind1		    = 0x00C4,//                      R/ _        uint8[4]/ uint32
		SensConfigFind2		    = 0x00C8,//                      R/ _        uint8[4]/ uint32
		SensConfigFind3		    = 0x00CC,//                      R/ _        uint8[4]/ uint32
		SensConfigFind4		    = 0x00D0,//                      R/ _        uint8[4]/ uint32
		SensConfigFind5		    = 0x00D4,//                      R/ _        uint8[4]/ uint32
		SensConfigFind6		    = 0x00D8,//                      R/ _        uint8[4]/ uint32
		SensConfigFind7		    = 0x00DC,//                      R/ _        uint8[4]/ uint32

        /// <summary>
        /// Input flow rate in m3/h, stored as float32.
        /// </summary>
        BinAll_Input             = 0x0130,//                      R/W         float32 [m3/h]
		/// <summary>
		/// Each bin field is float32, and the fields are 4 addresses apart starting at 0x0140.
		/// </summary>
		BinA_Volume              = 0x0140,//                      R/W         float32 [m3]
		BinA_Increment           = 0x0144,//                      R/W         float32 [m3]
		BinA_Top                 = 0x0148,//                      R/W         float32 [m3/h]
		/// <summary>
		/// A filter coefficient whose value is at most 1.
		/// </summary>
		BinA_Filter              = 0x014C,//                      R/W         float32 [-..1]
        /// <summary>
        /// Each output block starts 0x20 after the one before: Setup = 0x0200 + 0x20*n, so D (n=3)
        /// = 0x0260 and H (n=7) = 0x02E0.
        /// </summary>
        BoutA_Setup              = 0x0200,//                      R/W         [0..17]
		/// <summary>
		/// The output level as float32 in the range 0 to 100.
		/// </summary>
		BoutA_Output             = 0x0202,//                      R/W         float32 [0..100]
		BoutA_OnTotalTime        = 0x0203,//                      R/W         uint32/ Set[s]/ uint8[4]
		/// <summary>
		/// Three uint16 times in seconds, taking 3 addresses (0x0205 to 0x0207) before BoutA_Min.
		/// </summary>
		BoutA_OnTimes            = 0x0205,//                      R/W         uint16[3]       [s]
		BoutA_Min                = 0x0208,//                      R/W         uint8 [0..0xFF]
		BoutA_Max                = 0x0120,//                      R/W         uint8 [0..0xFF]
		/// <summary>
		/// The speed range starts at 1, not 0.
		/// </summary>
		BoutA_Speed              = 0x0124,//                      R/W         uint8 [1..255]
		BoutA_OutTick            = 0x0128,//                      R/W         uint16          [s]
		/// <summary>
		/// The auto mode is a full 16-bit value, 0 to 0xFFFF.
		/// </summary>
		BoutA_AutoMode           = 0x0210,//                      R/W         [0..0xFFFF]
		BoutB_Setup              = 0x0220,//                      R/W         [0..17]
		BoutB_Output             = 0x0222,//                      R/W         float32 [0..100]
		BoutB_OnTotalTime        = 0x0223,//                      R/W         uint32          [s]
		BoutB_OnTimes            = 0x0225,//                      R/W         uint16[3]       [s]
		BoutB_Max                = 0x0121,//                      R/W         uint8 [0..0xFF]
		BoutB_Speed              = 0x0125,//                      R/W         uint8 [1..255]
		BoutB_OutTick            = 0x0129,//                      R/W         uint16          [s]
		BoutC_Setup              = 0x0240,//                      R/W         [0..17]
		BoutC_Output             = 0x0242,//                      R/W         float32 [0..100]
		BoutC_OnTotalTime        = 0x0243,//                      R/W         uint32          [s]
		BoutC_OnTimes            = 0x0245,//                      R/W         uint16[3]       [s]
		BoutD_Setup              = 0x0260,//                      R/W         [0..17]
		BoutD_Output             = 0x0262,//                      R/W         float32 [0..100]
		BoutD_OnTotalTime        = 0x0263,//                      R/W         uint32          [s]
		BoutD_OnTimes            = 0x0265,//                      R/W         uint16[3]       [s]
		BoutC_Max                = 0x0122,//                      R/W         uint8 [0..0xFF]
		BoutC_Speed              = 0x0126,//                      R/W         uint8 [1..255]
		BoutC_OutTick            = 0x012A,//                      R/W         uint16          [s]
		BoutE_Setup              = 0x0280,//                      R/W         [0..17]
		BoutE_Output             = 0x0282,//                      R/W         float32 [0..100]
		BoutE_OnTotalTime        = 0x0283,//                      R/W         uint32          [s]
		BoutE_OnTimes            = 0x0285,//                      R/W         uint16[3]       [s]
		BoutD_Max                = 0x0123,//                      R/W         uint8 [0..0xFF]
		BoutD_Speed              = 0x0127,//                      R/W         uint8 [1..255]
		BoutD_OutTick            = 0x012B,//                      R/W         uint16          [s]
		BoutF_Setup              = 0x02A0,//                      R/W         [0..17]
		BoutF_Output             = 0x02A2,//                      R/W         float32 [0..100]
		BoutF_OnTotalTime        = 0x02A3,//                      R/W         uint32          [s]
		BoutG_Setup              = 0x02C0,//                      R/W         [0..17]
		BoutG_Output             = 0x02C2,//                      R/W         float32 [0..100]
		BoutG_OnTotalTime        = 0x02C3,//                      R/W         uint32          [s]
		BoutG_OnTimes            = 0x02C5,//                      R/W         uint16[3]       [s]
		BoutH_Setup              = 0x02E0,//                      R/W         [0..17]
		BoutH_Output             = 0x02E2,//                      R/W         float32 [0..100]
		BoutH_OnTotalTime        = 0x02E3,//                      R/W         uint32          [s]
		BoutH_OnTimes            = 0x02E5,//                      R/W         uint16[3]       [s]
		/// <summary>
		/// Bit 0 is the invert flag (0001).
		/// </summary>
		Bout_PwmSetup            = 0x0300,//                      R/W         0 Invert: 0001

        /// <summary>
        /// Raw analog readings as float32, one channel every 8 addresses: AinC = 0x0500 + 2*8 =
        /// 0x0510.
        /// </summary>
        AinA_RAW                 = 0x0500,//                      R/ _        float32
        AinB_RAW                 = 0x0508,//                      R/ _        float32
        AinC_RAW                 = 0x0510,//                      R/ _        float32
        AinD_RAW                 = 0x0518,//                      R/ _        float32
        /// <summary>
        /// Writing all zeros gives the default work mode.
        /// </summary>
        MCU_WorkMode             = 0x0400,//                      R/W         WorkMode  all zero
		MCU_Version              = 0x0401,//                      R/ _        Version   1.x.yz
		MCU_SR                   = 0x0402,//                      R/ _        uint16
		MCU_Vdd                  = 0x0403,//                      R/ _        uint16          [mV]
		/// <summary>
		/// Tenths of a degree: a raw 235 means 23.5 °C.
		/// </summary>
		MCU_Temp                 = 0x0404,//                      R/ _        uint16          [x*0.1 °C]
		MCU_FreeMem              = 0x0405,//                      R/ _        uint16
		MCU_HeapSize             = 0x0406,//                      R/ _        uint16
		/// <summary>
		/// Run time in seconds as uint32. One day is 86400.
		/// </summary>
		MCU_RunTime              = 0x0408,//                      R/ _        uint32          [s]
		/// <summary>
		/// A signed int8 in tenths of a ppm: -12 means -1.2 ppm. The range is -12.8 to +12.7 ppm.
		/// </summary>
		MCU_RtcCal               = 0x0418,//                      R/ _        int8            [x*0.1 ppm]
		/// <summary>
		/// Six uint16 words holding the date and time fields.
		/// </summary>
		DateTime                 = 0x041A,//                      R/ _        uint16[6]
		/// <summary>
		/// Bus voltage in millivolts: 24000 is 24 V.
		/// </summary>
		Bus_Vdd                  = 0x04B0,//                      R/ _        uint16          [mV]
		/// <summary>
		/// Bus current in milliamps.
		/// </summary>
		Bus_Idd                  = 0x04B1,//                      R/ _        uint16          [mA]
		Hart_Terminal            = 0x0800,//                      R/W         uint16[2]/ Set
		/// <summary>
		/// A bit field. The three top bits are flags and the rest are 0.
		/// </summary>
		Hart_Mode                = 0x0801,//                      R/W         IS|AC|voicе|0|0|0|0|0|0|0|0|0
		/// <summary>
		/// The interval in seconds is held in a uint8, so 255 s at most.
		/// </summary>
		Hart_Interval            = 0x0802,//                      R/W         uint8           [s]
		HR20_Instaled            = 0x0808,//                      R/W         uint8
		Hart_Setup00             = 0x0820,//                      R/W         see below
		/// <summary>
		/// Signed tenths of a degree: -50 means -5.0 °C. The int8 range limits it to -12.8 to +12.7
		/// °C.
		/// </summary>
		Hart_CommParam00         = 0x0821,//                      R/W         int8            [0.1 °C]
		Hart_Setup01             = 0x0822,//                      R/W         see below
		Hart_CommParam01         = 0x0823,//                      R/W         int8            [0.1 °C]
		Hart_Setup02             = 0x0824,//                      R/W         see below
		Hart_CommParam02         = 0x0825,//                      R/W         int8            [0.1 °C]
		Hart_Setup03             = 0x0826,//                      R/W         see below
		Hart_CommParam03         = 0x0827,//                      R/W         int8            [0.1 °C]
		/// <summary>
		/// 1 means the device was detected. Higher values report its state.
		/// </summary>
		Hart_Dev00_State         = 0x0A00,//                      R/ _        0..": device state: 1 - device detect/ 2/3... - device state
		/// <summary>
		/// A Unix time in seconds, updated whenever any value of the device changes.
		/// </summary>
		Hart_Dev00_LastReadDTC   = 0x0A01,//                      R/ _        time of last update any value in structures (Unix time)
		Modem_Debug              = 0x0D00,//                                  uint8/ bool
		/// <summary>
		/// Three boolean options.
		/// </summary>
		Display_Options          = 0x0D80,//                      R/W         bool x 3
		/// <summary>
		/// Holds a DalretraData_DisplayViews value.
		/// </summary>
		Display_ViewState        = 0x0D83,//                      R/W         enum
		/// <summary>
		/// The step time in milliseconds: 2000 is 2 s.
		/// </summary>
		Display_Step             = 0x0D84,//                      R/W         uint32          [mS]
		/// <summary>
		/// Each fan block uses the same layout: mode at +3, wanted temperature at +6, PID from
		/// +0x10 and ISumMax at +0x24.
		/// </summary>
		InvFan_Setup             = 0x0E00,//                      R/W         x000
		InvFan_Mode              = 0x0E03,//                      R/W         [0=Off, 1=On, 2=Auto]
		/// <summary>
		/// The wanted temperature in signed tenths of a degree.
		/// </summary>
		InvFan_TempWanted        = 0x0E06,//                      R/W         int8            [0.1 °C]
		/// <summary>
		/// The PID sample time in seconds. Kp, Ki and Kd follow as float32, 2 addresses apart.
		/// </summary>
		InvFan_PID_Ts            = 0x0E10,//                      R/W         uint16          [s]
		InvFan_PID_Kp            = 0x0E12,//                      R/W         float32
		InvFan_PID_Ki            = 0x0E14,//                      R/W         float32
		InvFan_PID_Kd            = 0x0E16,//                      R/W         float32
		/// <summary>
		/// The limit on the PID integral sum.
		/// </summary>
		InvFan_PID_ISumMax       = 0x0E24,//                      R/W         float32

		/// <summary>
		/// The same layout as the inverter fan block, shifted by 0x40.
		/// </summary>
		SwitchFan_Setup          = 0x0E40,//                      R/W         x000
		SwitchFan_Mode           = 0x0E43,//                      R/W         [0=Off, 1=On, 2=Auto]
		SwitchFan_TempWanted     = 0x0E46,//                      R/W         int8            [0.1 °C]
		SwitchFan_PID_Ts         = 0x0E50,//                      R/W         uint16          [s]
		SwitchFan_PID_Kp         = 0x0E52,//                      R/W         float32
		SwitchFan_PID_Ki         = 0x0E54,//                      R/W         float32
		SwitchFan_PID_Kd         = 0x0E56,//                      R/W         float32
		SwitchFan_PID_ISumMax    = 0x0E64,//                      R/W         float32

		/// <summary>
		/// The ballast block follows the fan layout, with extra fields at +6 to +8.
		/// </summary>
		Ballast_Setup            = 0x0E80,//                      R/W         x00 x0
		Ballast_Mode             = 0x0E83,//                      R/W         [0=Off, 1=On, 2=Auto]
		/// <summary>
		/// A signed whole degree, -50 to 99 °C. Unlike the fan setpoints, it is not in tenths.
		/// </summary>
		Ballast_TempMax          = 0x0E86,//                      R/W         int8 °C         [-50..99]
		/// <summary>
		/// The output limit as a percentage, 0 to 99.
		/// </summary>
		Ballast_Setup_OutLimit   = 0x0E87,//                      R/W         uint8 %         [0..99]
		/// <summary>
		/// The tick-out time in seconds.
		/// </summary>
		Ballast_Tickout          = 0x0E88,//                      R/W         uint16          [s]
		Ballast_PID_Ts           = 0x0E90,//                      R/W         uint16          [s]
		Ballast_PID_Kp           = 0x0E92,//                      R/W         float32
		Ballast_PID_Ki           = 0x0E94,//                      R/W         float32
		Ballast_PID_Kd           = 0x0E96,//                      R/W         float32
		Ballast_PID_ISumMax      = 0x0EA4,//                      R/W         float32
	}
}
