/*
 * Routes one remote request to the device operation that matches its request type, passing along
 * the request's channel and value where that operation needs them. Each branch does its work
 * synchronously, and the switch runs at most one branch per call. Some write branches check the
 * boolean result of the write and, when it is false, read the same block back from the device. The
 * two "all" reads loop over a channel count taken from the device data object. Log-level requests
 * change settings on the device, its protocol master and its connection without reaching the
 * hardware, and an unknown type is only logged.
 */
using CommunicLib.Connections;
using CommunicLib.Devices.Mcu;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU3;
using CommunicLib.Devices.RTU3.Ain;
using CommunicLib.Devices.RTU3.Bin;
using CommunicLib.Devices.RTU3.Bout;
using CommunicLib.Devices.Dalretra1.Monitor;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Protocols;
using CommunicLib.Protocols.Modbus;


namespace CommunicLib.Devices.Dalretra3 {
    public partial class Dalretra3_Device : RTU3.RTU3_Device,
                                  IModbusMaster, 
                                  Connections.TcpClientConnection.ITcpClient,
                                  IMcuStmAppInfo,
                                  IRtu3Bout, IRtu3Bin, IRtu3Ain {
  

        /// <summary>
        /// Handles a single request and returns nothing to the caller. A read or write outcome
        /// shows up only through what the called methods do to device state, and an unknown type
        /// shows up only in the log.
        /// </summary>
        internal void RemoteRequest(Dalretra_Device_Request DevR) {

            // Many request types map to a method whose name differs from the request name, so
            // search by request type and not by method name when tracing a path.
            switch (DevR.RequestType) {

                case Dalretra_Device_RequestTypes.McuStmApp_Read:
                    McuStmApp_Read();
                    break;
                case Dalretra_Device_RequestTypes.McuWorkMode_Write:
                    McuWorkMode_Write(DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.McuCsr_Write:
                    // The write's result is cast to bool. When it is false, the MCU application
                    // block is read again so the local copy is refreshed after the write did not
                    // take effect. When it is true, no read follows.
                    if ((bool)McuCsr_Write(DevR.RequestValue) == false) {
                        McuStmApp_Read();
                    }
                    break;
                case Dalretra_Device_RequestTypes.McuRtt_Read:
                    McuRtt_Read();
                    break;
                case Dalretra_Device_RequestTypes.McuRtt_Write:
                    McuRtt_Write(DevR.RequestValue);
                    break;
                
                // The RTC calibration pair follows the plain pattern: the read takes no argument,
                // and the write passes the request value through unchanged.
                case Dalretra_Device_RequestTypes.McuRtcCalib_Read:
                    McuRtcCalib_Read();
                    break;
                case Dalretra_Device_RequestTypes.McuRtcCalib_Write:
                    McuRtcCalib_Write(DevR.RequestValue);
                    break;

                // The ballast reads take no channel or value, so any Channel or RequestValue on
                // these requests is ignored.
                case Dalretra_Device_RequestTypes.Ballast_Setup_Read:
                    Ballast_Setup_Read();
                    break;
                case Dalretra_Device_RequestTypes.Ballast_PID_Read:
                    Ballast_PID_Read();
                    break;
                case Dalretra_Device_RequestTypes.Ballast_Value_Write:
                    // A ballast value request is written through the setup limit method, and no
                    // read-back follows it.
                    Ballast_Setup_Limit_Write(DevR.RequestValue);
                    break;

                case Dalretra_Device_RequestTypes.BoutAll_Read:
                    BoutAll_Data_Read();
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_SetupOutput_Read:
                    // The combined setup-and-output request for one channel is served by
                    // BoutOne_Data_Read on the request's channel.
                    BoutOne_Data_Read(DevR.Channel);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_Setup_Write:
                    // RequestValue is cast to uint here, before the call. If the value cannot be
                    // converted, the cast throws in this method and the write is never attempted.
                    BoutOne_Setup_Write(DevR.Channel, (uint)DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_Output_Write:
                    BoutOne_Output_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_TotalTime_Write:
                    BoutOne_TotalTime_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_Times_Write:
                    BoutOne_Times_Write(DevR.Channel, DevR.RequestValue);
                    break;

                case Dalretra_Device_RequestTypes.BoutAll_ExtSetup_Read:
                    // The loop bound comes from the data object, so it must be a Dalretra3Data or
                    // the cast throws. Channels are read one at a time from 0 up to the channel
                    // count; a count of zero reads nothing.
                    for (var x = 0; x < ((Dalretra3Data)Data).Bout_ChannelCount; x++) {
                        BoutOne_ExtSetup_Read(x);
                    }
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmMin_Write:
                    BoutOne_PwmMin_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmMax_Write:
                    BoutOne_PwmMax_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_ExtSetup_PwmSpeed_Write:
                    BoutOne_PwmSpeed_Write(DevR.Channel, DevR.RequestValue);
                    break;
                
                case Dalretra_Device_RequestTypes.BoutOne_AutoSetup_Read:
                    BoutOne_AutoSetup_Read(DevR.Channel);
                    break;
                case Dalretra_Device_RequestTypes.BoutOne_AutoSetup_Write:
                    // An auto-setup write goes to BoutOne_AutoMode_Write, while the matching read
                    // uses BoutOne_AutoSetup_Read for the same channel.
                    BoutOne_AutoMode_Write(DevR.Channel, DevR.RequestValue);
                    break;

                case Dalretra_Device_RequestTypes.BinAll_VolumeSetup_Read:
                    // Works like the binary output loop above but uses Bin_ChannelCount. It needs
                    // the same Dalretra3Data cast, and with a count of 3 it reads channels 0, 1
                    // and 2 in turn.
                    for (var x = 0; x < ((Dalretra3Data)Data).Bin_ChannelCount; x++) {
                        BinOne_VolumeSetup_Read(x);
                    }
                    break;
                case Dalretra_Device_RequestTypes.BinOne_Volume_Write:
                    BinOne_Volume_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BinOne_Increment_Write:
                    // An increment request is handled by BinOne_Inc_Write.
                    BinOne_Inc_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BinOne_Top_Write:
                    BinOne_Top_Write(DevR.Channel, DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.BinOne_Filter_Write:
                    BinOne_Filter_Write(DevR.Channel, DevR.RequestValue);
                    break;

                case Dalretra_Device_RequestTypes.DallasSetup_Read:
                    // The Dallas setup read and its mode and interval writes take no channel. The
                    // interval and mode values pass straight through.
                    DallasSetup_Read();
                    break;
                case Dalretra_Device_RequestTypes.DallasMode_Write:
                    DallasMode_Write(DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.DallasInterval_Write:
                    DallasInterval_Write(DevR.RequestValue);
                    break;

                case Dalretra_Device_RequestTypes.DallasFindSN_Read:
                    DallasFindSN_Read();
                    break;
                case Dalretra_Device_RequestTypes.DallasConfSN_Read:
                    DallasConfSN_Read();
                    break;
                case Dalretra_Device_RequestTypes.DallasConfSN_Write:
                    // Unlike the other Dallas requests, writing a configured serial number uses
                    // both the request's channel and its value.
                    DallasConfSN_Write(DevR.Channel, DevR.RequestValue);
                    break;

              
                case Dalretra_Device_RequestTypes.HartSetup_Read:
                    // HART requests are split into device-wide calls, which take no channel, and
                    // per-channel calls, which take the request's channel.
                    HartSetup_Read();
                    break;
                case Dalretra_Device_RequestTypes.HartTerminal_Write:
                    HartTerminal_Write(DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.HartMode_Write:
                    HartMode_Write(DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.HartInterval_Write:
                    HartInterval_Write(DevR.RequestValue);
                    break;


                case Dalretra_Device_RequestTypes.HartMonitor_Read:
                    HartMonitor_Read();
                    break;
                
                case Dalretra_Device_RequestTypes.HartOneSetup_Read:
                    HartOneSetup_Read(DevR.Channel);
                    break;
                case Dalretra_Device_RequestTypes.HartOneSetup_Option_Write:
                    // Uses the same read-back rule as the MCU control write, applied to one
                    // channel. A false result re-reads only that channel's HART setup, not all
                    // channels.
                    if ((bool)HartOneSetup_Option_Write(DevR.Channel, DevR.RequestValue) == false) {
                        HartOneSetup_Read(DevR.Channel);
                    }
                    break;
                case Dalretra_Device_RequestTypes.HartOneSetup_CommParam_Write:
                    HartOneSetup_CommParam_Write(DevR.Channel, DevR.RequestValue);
                    break;

                case Dalretra_Device_RequestTypes.HartOneMonitor_Read:
                    HartOneMonitor_Read(DevR.Channel);
                    break;

                case Dalretra_Device_RequestTypes.InvFan_Setup_Read:
                    // The inverter fan and switch fan branches are read-only. No fan write request
                    // is handled, so such a request falls through to the default branch.
                    InvFan_Setup_Read();
                    break;
                case Dalretra_Device_RequestTypes.InvFan_PID_Read:
                    InvFan_PID_Read();
                    break;

                case Dalretra_Device_RequestTypes.SwitchFanSetup_Read:
                    SwitchFan_Setup_Read();
                    break;

                case Dalretra_Device_RequestTypes.EspModem_Read:
                    EspModemSetup_Read();
                    break;
                case Dalretra_Device_RequestTypes.EspModem_Setup_Write:
                    // A false result from the modem setup write is followed by a full modem setup
                    // read.
                    if ((bool)EspModemSetup_Write(DevR.RequestValue) == false) {
                        EspModemSetup_Read();
                    }
                    break;

                case Dalretra_Device_RequestTypes.Display_Read:
                    Display_Read();
                    break;
                case Dalretra_Device_RequestTypes.Display_Options_Write:
                    // All three display writes share the same fallback. Whichever write returns
                    // false, the whole display block is read back with Display_Read.
                    if ((bool)Display_Options_Write(DevR.RequestValue) == false) {
                        Display_Read();
                    }
                    break;
                case Dalretra_Device_RequestTypes.Display_ViewState_Write:
                    if ((bool)Display_ViewState_Write(DevR.RequestValue) == false) {
                        Display_Read();
                    }
                    break;
                case Dalretra_Device_RequestTypes.Display_Step_Write:
                    if ((bool)Display_Step_Write(DevR.RequestValue) == false) {
                        Display_Read();
                    }
                    break;

                case Dalretra_Device_RequestTypes.SetupAll_Read:
                    // SetupAll_Read takes no argument. For the single read, RequestValue is passed
                    // through as the identifier of the setup entry to read.
                    SetupAll_Read();
                    break;
                case Dalretra_Device_RequestTypes.SetupOne_Read:
                    Setup_Read(DevR.RequestValue);
                    break;
                case Dalretra_Device_RequestTypes.SetupOne_Write:
                    // The value is written only when it is a DeviceData_Setup. Any other value,
                    // including null, is skipped without a log entry or an error.
                    if (DevR.RequestValue is DeviceData_Setup) {
                        Setup_Write((DeviceData_Setup)DevR.RequestValue);
                    }
                    break;


                case Dalretra_Device_RequestTypes.DeviceLogLevel:
                    // The three log-level requests only assign a level on the device, its protocol
                    // master or its connection. No device traffic is generated.
                    LogLevel = DevR.RequestValue;
                    break;
                case Dalretra_Device_RequestTypes.ProtocolLogLevel:
                    ProtMaster.LogLevel = DevR.RequestValue;
                    break;
                case Dalretra_Device_RequestTypes.ConnectionLogLevel:
                    LConn.LogLevel = DevR.RequestValue;
                    break;

                default:
                    // An unhandled type is logged at error level using the request's string form.
                    // Nothing is thrown, nothing is sent to the device, and the method returns
                    // normally.
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Err, string.Format("[Dalretra3.Device] RemoteRequest unknown {0}\n", DevR));
                    break;
            }

        }

    }
}
