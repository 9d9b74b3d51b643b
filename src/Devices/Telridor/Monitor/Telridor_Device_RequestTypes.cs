/*
 * Request kinds for the Telridor device, grouped by area. The groups are MCU, bus power, outputs,
 * inputs, sensors, HR20, modem, display, setup, master monitor and holiday end, followed by three
 * log-level entries.
 */
namespace CommunicLib.Devices.Telridor.Monitor
{
    public enum Telridor_Device_RequestTypes
    {
        /// <summary>
        /// None of the members has an explicit value, so they number upward from None = 0 in order.
        /// BoutAll_Read is 9 and ConnectionLogLevel is 58, and inserting or reordering a member
        /// shifts every later value.
        /// </summary>
        None,
        McuStmApp_Read,
        McuWorkMode_Write,
        McuCsr_Write,
        McuRtt_Read,
        McuRtt_Write,
        McuRtcCalib_Read,
        McuRtcCalib_Write,
        BusPower_Read,
        BoutAll_Read,
        BoutOne_Setup_Write,
        BoutOne_Output_Write,
        BoutOne_TotalTime_Write,
        BoutOne_Times_Write,
        BoutAll_ExtSetup_Read,
        BoutAll_ExtSetup_PwmMax_Write,
        BoutAll_ExtSetup_Speed_Write,
        Bout_PwmSetup_Read,
        Bout_PwmFreq_Write,
        BinAll_InputVolume_Read,
        BinAll_Setup_Read,
        BinOne_Volume_Write,
        BinOne_Increment_Write,
        BinOne_Top_Write,
        BinOne_Filter_Write,
        DallasSetup_Read,
        DallasMode_Write,
        DallasInterval_Write,
        DallasConfSN_Read,
        DallasConfSN_Write,
        DallasFindSN_Read,
        /// <summary>
        /// The HR20 entries split into bus-wide setup and monitor requests and per-device requests
        /// whose names contain One.
        /// </summary>
        HR20Setup_Read,
        HR20Setup_Terminal_Write,
        HR20Setup_Mode_Write,
        HR20Setup_Mode_Interval,
        HR20Monitor_Read,
        HR20OneSetup_Read,
        HR20OneSetup_Option_Write,
        HR20OneSetup_CommParam_Write,
        HR20One_Monitor_Read,
        HR20One_State_Write,
        HR20One_McuCsr_Write,
        HR20One_TempWanted_Write,
        HR20One_Valve_Write,
        HR20One_WorkMode_Write,
        EspModem_Read,
        EspModem_Setup_Write,
        Display_Read,
        Display_Options_Write,
        Display_ViewState_Write,
        Display_Step_Write,
        SetupAll_Read,
        SetupOne_Read,
        SetupOne_Write,
        MasterMonitor_Read,
        HolidayEnd_Read,
        /// <summary>
        /// The three log-level members close the list, so appending new members after them leaves
        /// every earlier value unchanged.
        /// </summary>
        DeviceLogLevel,
        ProtocolLogLevel,
        ConnectionLogLevel,
    }
}
