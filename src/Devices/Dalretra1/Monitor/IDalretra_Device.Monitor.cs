/*
 * Names the request kinds for the Dalretra1 device, grouped by area (MCU, Ballast, Bout, Bin,
 * Dallas, Hart, fans, modem, display, setup) plus three log-level entries; the _Read and _Write
 * suffixes separate reads from writes, and All versus One separates whole-group requests from
 * single-channel ones.
 */
using System;
using sc = System.Console;

namespace CommunicLib.Devices.Dalretra1.Monitor
{
	public enum Dalretra_Device_RequestTypes
	{
		/// <summary>
		/// No member has an explicit value: None is 0 and each later member counts up by one, so
		/// inserting or reordering members renumbers everything after it.
		/// </summary>
		None,
		McuStmApp_Read,
		McuWorkMode_Write,
		McuCsr_Write,
		McuRtt_Read,
		McuRtt_Write,
		McuRtcCalib_Read,
		McuRtcCalib_Write,

		Ballast_Setup_Read,
		Ballast_Value_Write,
		Ballast_PID_Read,

		BoutAll_Read,
		BoutOne_SetupOutput_Read,
		BoutOne_Setup_Write,
		BoutOne_Output_Write,
		BoutOne_TotalTime_Write,
		BoutOne_Times_Write,

		BoutAll_ExtSetup_Read,
		BoutOne_ExtSetup_PwmMin_Write,
		BoutOne_ExtSetup_PwmMax_Write,
		BoutOne_ExtSetup_PwmSpeed_Write,

		BoutOne_AutoSetup_Read,
		BoutOne_AutoSetup_Write,

		BinAll_VolumeSetup_Read,
		BinAll_InputVolume_Read,

		BinAll_Setup_Read,
		BinOne_Volume_Write,
		BinOne_Increment_Write,
		BinOne_Top_Write,
		BinOne_Filter_Write,

		DallasSetup_Read,
		DallasMode_Write,
		DallasInterval_Write,
		DallasFindSN_Read,
		DallasConfSN_Read,
		DallasConfSN_Write,
		DallasSN_Write,
		
		HartSetup_Read,
		HartTerminal_Write,
		HartMode_Write,
		HartInterval_Write,
		HartMonitor_Read,
		HartOneSetup_Read,
		HartOneSetup_Option_Write,
		HartOneSetup_CommParam_Write,
		HartOneMonitor_Read,

		InvFan_Setup_Read,
		InvFan_PID_Read,

		SwitchFanSetup_Read,

		EspModem_Read,
		EspModem_Setup_Write,

		Display_Read,
		Display_Options_Write,
		Display_ViewState_Write,
		Display_Step_Write,

		SetupAll_Read,
		SetupOne_Read,
		SetupOne_Write,

		DeviceLogLevel,
		ProtocolLogLevel,
		ConnectionLogLevel,
	}
}
