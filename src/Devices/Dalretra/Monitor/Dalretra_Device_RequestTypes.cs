/*
 * Lists the kinds of request that a Dalretra monitor device can be asked to carry out, as a plain
 * enum with no behavior of its own.
 */
namespace CommunicLib.Devices.Dalretra.Monitor
{
    public enum Dalretra_Device_RequestTypes
    {
        /// <summary>
        /// None is the default value, 0. The other members take implicit values in declaration
        /// order, so inserting or reordering members shifts the numbers of all later ones.
        /// </summary>
        None,
        McuStmApp_Read,
        McuRtt_Read,
        McuRtt_Write,
        McuRtcCalib_Read,

        Ballast_Read,
        Ballast_Value_Write,
        BallastPID_Read,

        BoutAll_Read,
        BoutOne_Setup_Write,
        BoutOne_Output_Write,
        BoutOne_TotalTime_Write,
        BoutOne_Times_Write,
        BoutAll_ExtSetup_Read,
        BoutOne_ExtSetup_PwmMin_Write,
        BoutOne_ExtSetup_PwmMax_Write,
        BoutOne_ExtSetup_PwmSpeed_Write,

        BinAll_InputVolume_Read,
        BinAll_Setup_Read,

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
        HartOneMonitor_Read,

        Modem_Read,

        Display_Read,
        Display_Options_Write,
        Display_ViewState_Write,
        Display_Step_Write,

        SetupAll_Read,
        SetupOne_Read,
        /// <summary>
        /// Unlike the members above, these three log-level members have no _Read or _Write suffix.
        /// </summary>
        DeviceLogLevel,
        ProtocolLogLevel,
        ConnectionLogLevel

    }
}
