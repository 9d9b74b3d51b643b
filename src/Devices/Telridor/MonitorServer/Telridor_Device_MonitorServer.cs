/*
 * Forwards a local Telridor_Device's connection, protocol and data events to the monitor client
 * side, and accepts connection setups and requests coming back. Assigning TelridorDev subscribes
 * Handler_* methods to the device's events. Each handler logs at Low level and hands an object to
 * the base class's Send. The connection-state, Tx/Rx-count and protocol-statistic arguments are
 * first packed into LineConnection_Info, LineConnection_TxRxCount and Protocol_Info. Incoming
 * bytes go through DataRcv, which deserializes them under Telridor_Device_MonitorBinder and routes
 * TcpSetup and Telridor_Device_Request objects to the device. The binder accepts only type names
 * that resolve and pass its type rules.
 */
using CommunicLib.Connections;
using CommunicLib.Devices.Telridor.HR20;
using CommunicLib.Devices.Telridor.Master;
using CommunicLib.Devices.Telridor.Monitor;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Protocols;
using MiscLib.FileLogs;
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Dallas;

namespace CommunicLib.Devices.Telridor.MonitorServer
{
    public class Telridor_Device_MonitorServer : Base_MonitorServer
    {

        /// <summary>
        /// رابط دستگاه
        /// </summary>
        private Telridor_Device _TelridorDev;
        /// <summary>
        /// Subscription happens only in this setter, so device events raised before TelridorDev is
        /// assigned are not forwarded. LConn and ProtMaster must already be non-null on the
        /// assigned device, or the setter throws.
        /// </summary>
        public Telridor_Device TelridorDev
        {
            get => _TelridorDev;
            set
            {
                _TelridorDev = value;
                if (value != null)
                {
                    value.LConn.Event_ConnState += Handler_LConn_ConnState;
                    value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
                    value.ProtMaster.Event_ProtStat += Handler_ProtStat;
                    value.Event_Data_MasterMonitor += Handler_Data_MasterMonitor;
                    value.Event_Data_HolidayEnd += Handler_Data_HolidayEnd;
                    value.Event_Data_McuStmApp += Handler_Data_McuStmApp;
                    value.Event_Data_McuRtt += Handler_Data_McuRtt;
                    value.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
                    value.Event_Data_BusPower += Handler_Data_BusPower;
                    value.Event_Data_BoutSetupOutput += Handler_Data_BoutSetupOutput;
                    value.Event_Data_BoutExtSetup += Handler_Data_BoutExtSetup;
                    value.Event_Data_BoutAutoSetup += Handler_Data_BoutAutoSetup;
                    value.Event_Data_BoutPwmSetup += Handler_Data_BoutPwmSetup;
                    value.Event_Data_BinSetup += Handler_Data_BinSetup;
                    value.Event_Data_BinInputVolume += Handler_Data_BinInputVolume;
                    value.Event_Data_DallasSetup += Handler_Data_DallasSetup;
                    // The ConfSN and FindSN events share one handler, so both go out as the same
                    // RtuData_DallasSN message type.
                    value.Event_Data_DallasConfSN += Handler_Data_DallasSN;
                    value.Event_Data_DallasFindSN += Handler_Data_DallasSN;
                    value.Event_Data_DallasOneValue += Handler_Data_DallasOneValue;
                    value.Event_Data_HR20Setup += Handler_Data_HR20Setup;
                    value.Event_Data_HR20Monitor += Handler_Data_HR20Monitor;
                    value.Event_Data_HR20OneSetup += Handler_Data_HR20OneSetup;
                    value.Event_Data_HR20OneMonitor += Handler_Data_HR20OneMonitor;
                    value.Event_Data_EspModemSetup += Handler_Data_EspModemSetup;
                    value.Event_Data_Display += Handler_Data_Display;
                    value.Event_Data_Setup += Handler_Data_Setup;
                }
            }
        }
        /// <summary>
        /// Packs the three event arguments into one serializable LineConnection_Info so that the
        /// client's OnDevLineConnection can split them back into its own event.
        /// </summary>
        private void Handler_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            LineConnection_Info LCI = new LineConnection_Info()
            {
                ConnType = ConnType,
                ConnStr = ConnStr,
                State = ConnState
            };
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send Dev_ConnState {LCI}\n");
            Send(LCI);
        }
        /// <summary>
        /// Wraps the two ulong counters so they travel as a single LineConnection_TxRxCount object.
        /// </summary>
        private void Handler_LConn_TxRxCount(ulong TxC, ulong RxC)
        {
            LineConnection_TxRxCount LC = new LineConnection_TxRxCount()
            {
                TxCount = TxC,
                RxCount = RxC
            };
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send Dev_RxTxCount {LC}\n");
            Send(LC);
        }
        /// <summary>
        /// The statistics object is embedded as received, so Protocol_Statistic must itself be
        /// serializable and must pass the binder on the receiving side.
        /// </summary>
        private void Handler_ProtStat(Protocol_Types ProtType, Protocol_Statistic Statistics)
        {
            Protocol_Info PI = new Protocol_Info()
            {
                ProtType = ProtType,
                ProtStat = Statistics
            };
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send Prot_Info\n");
            Send(PI);
        }
        private void Handler_Data_MasterMonitor(Master.TelridorData_MasterMonitor MasterMonitor)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send MasterMonitor\n");
            Send(MasterMonitor);
        }
        private void Handler_Data_HolidayEnd(Master.Telridor_Data_HolidayEnd HolidayEnd)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send HolidayEnd\n");
            Send(HolidayEnd);
        }
        private void Handler_Data_McuStmApp(DeviceData_McuStmAppInfo McuStmApp)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send McuStmApp\n");
            Send(McuStmApp);
        }
        private void Handler_Data_McuRtt(Devices.Mcu.McuRtt.DeviceData_McuRtt McuRtt)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send McuRtt\n");
            Send(McuRtt);
        }
        private void Handler_Data_McuRtcCalib(Devices.Mcu.McuRttCal.DeviceData_McuRtcCalib McuRtcCalib)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send McuRtcCalib\n");
            Send(McuRtcCalib);
        }
        private void Handler_Data_BusPower(RtuData_BusPower BusPower)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BusPower\n");
            Send(BusPower);
        }
        /// <summary>
        /// The Channel argument is not sent. The receiver reads the channel from the object's own
        /// Channel field instead, and the other per-channel handlers below follow the same rule.
        /// </summary>
        private void Handler_Data_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput BoutSetupOutput)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BoutSetupOutput\n");
            Send(BoutSetupOutput);
        }
        private void Handler_Data_BoutExtSetup(int Channel, RtuData_BoutExtSetup BoutExtSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BoutExtSetup\n");
            Send(BoutExtSetup);
        }
        private void Handler_Data_BoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BoutAutoSetup\n");
            Send(AutoSetup);
        }
        private void Handler_Data_BoutPwmSetup(RtuData_BoutPwmSetup BoutPwmSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BoutPwmSetup\n");
            Send(BoutPwmSetup);
        }
        private void Handler_Data_BinSetup(int Channel, RtuData_BinSetup BinSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BinSetup\n");
            Send(BinSetup);
        }
        private void Handler_Data_BinInputVolume(int Channel, RtuData_BinInputVolume BinInputVolume)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send BinInputVolume\n");
            Send(BinInputVolume);
        }
        private void Handler_Data_DallasSetup(RtuData_DallasSetup DallasSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send DallasSetup\n");
            Send(DallasSetup);
        }
        private void Handler_Data_DallasSN(RtuData_DallasSN DallasSN)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send DallasSN\n");
            Send(DallasSN);
        }
        private void Handler_Data_DallasOneValue(int Channel, RtuData_DallasOneValue DallasOneValue)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send DallasOneValue\n");
            Send(DallasOneValue);
        }
        private void Handler_Data_HR20Setup(TelridorData_HR20Setup HR20Setup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send HR20Setup\n");
            Send(HR20Setup);
        }
        private void Handler_Data_HR20Monitor(TelridorData_HR20Monitor HR20Monitor)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send HR20Monitor\n");
            Send(HR20Monitor);
        }
        private void Handler_Data_HR20OneSetup(int Channel, TelridorData_HR20OneSetup HR20OneSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send HR20OneSetup\n");
            Send(HR20OneSetup);
        }
        private void Handler_Data_HR20OneMonitor(int Channel, TelridorData_HR20OneMonitor HR20OneMonitor)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send HR20OneMonitor\n");
            Send(HR20OneMonitor);
        }
        private void Handler_Data_EspModemSetup(RtuData_EspModemSetup EspModemSetup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send EspModemSetup\n");
            Send(EspModemSetup);
        }
        private void Handler_Data_Display(RtuData_Display Display)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send Setup\n"); ;
            Send(Display);
        }
        private void Handler_Data_Setup(DeviceData_Setup Setup)
        {
            OnLog(FileLog_Levels.Low, $"[Telridor.Device.PMS] Send Setup\n"); ;
            Send(Setup);
        }
        /// <summary>
        /// Sets the base log level to Medium. The port goes to Base_MonitorServer unchanged.
        /// </summary>
        public Telridor_Device_MonitorServer(int RcvPort) : base(RcvPort)
        {
            LogLevel = FileLog_Levels.Medium;
        }
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            bool OK = base.DataRcv(EP, Data);
            if (!OK)
            {
                object Obj;
                using (MemoryStream MemStream = new MemoryStream(Data))
                {
                    try
                    {
                        BinaryFormatter Decoder = new BinaryFormatter();
                        // The client uses the same binder, so both directions accept the same set
                        // of types.
                        Decoder.Binder = new Telridor_Device_MonitorBinder();
                        Obj = Decoder.Deserialize(MemStream);
                        // These are exact-type matches, as on the client. A TcpSetup is handed to
                        // the device's ConnectionSetup, and a Telridor_Device_Request goes to
                        // RemoteRequest.
                        if (Obj.GetType() == typeof(Connections.TcpClientConnection.TcpSetup))
                        {
                            TelridorDev.ConnectionSetup((Connections.TcpClientConnection.TcpSetup)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(Telridor_Device_Request))
                        {
                            TelridorDev.RemoteRequest((Telridor_Device_Request)Obj);
                            OK = true;
                        }
                        // An allowed object of any other type is not treated as an error. It is
                        // logged at High level with its type name, and the method returns false.
                        if (!OK)
                            OnLog(FileLog_Levels.High, $"[Telridor.Device.PMS] DataRcv RR.Type={Obj.GetType()}\n");
                    }
                    catch (Exception Ex)
                    {
                        // Binder rejections, malformed data and exceptions thrown by
                        // ConnectionSetup or RemoteRequest all end here. OK is set only after the
                        // call returns, so the method returns false.
                        OnLog(FileLog_Levels.Alarm, $"[Telridor.Device.PMS] DataRcv ExType={Ex.GetType()} Ex={Ex.Message}\n");
                    }
                }
            }
            return OK;
        }
    }

    /// <summary>
    /// محدود کردن انواع قابل بازسازی از داده دریافتی
    /// </summary>
    internal sealed class Telridor_Device_MonitorBinder : SerializationBinder
    {
        /// <summary>
        /// BinaryFormatter asks the binder to resolve the types it meets in the stream. With
        /// throwOnError false, an unknown name gives null. Both null and disallowed types throw
        /// SerializationException, which ends the whole Deserialize call.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            Type T = Type.GetType($"{typeName}, {assemblyName}", false);
            if (T == null || !IsAllowed(T))
                throw new SerializationException($"Type not allowed: {typeName}");
            return T;
        }
        /// <summary>
        /// Rules run in order: arrays by element type, then delegates rejected, then each generic
        /// argument checked recursively, then the type itself. For example, List&lt;int&gt; passes
        /// because int is a core-library value type and List&lt;&gt; is in
        /// System.Collections.Generic. Dictionary&lt;string, Action&gt; fails because Action is a
        /// delegate, and int[][] recurses twice down to int.
        /// </summary>
        private static bool IsAllowed(Type T)
        {
            // An array is judged only by its element type, so an array of an allowed type is
            // allowed at any rank or nesting depth.
            if (T.IsArray)
                return IsAllowed(T.GetElementType());
            if (typeof(Delegate).IsAssignableFrom(T))
                return false;
            // Passing the argument check does not admit the generic type by itself; the type must
            // still meet one of the rules below.
            if (T.IsGenericType)
            {
                foreach (Type Arg in T.GetGenericArguments())
                    if (!IsAllowed(Arg))
                        return false;
            }
            // Types from the assembly holding Telridor_Device or the one holding FileLog_Levels
            // are admitted, unless they are delegates or generics with a rejected argument.
            if (T.Assembly == typeof(Telridor_Device).Assembly || T.Assembly == typeof(FileLog_Levels).Assembly)
                return true;
            // Enums from any assembly are admitted. Other value types are admitted only when they
            // come from the core library that defines int, such as DateTime or Guid. String is the
            // only reference type admitted at this step.
            if (T.IsEnum || (T.IsValueType && T.Assembly == typeof(int).Assembly) || T == typeof(string))
                return true;
            // Anything else, such as a non-generic framework class or object itself, is rejected
            // unless it is a generic type in System.Collections.Generic whose arguments were
            // already checked above.
            return T.IsGenericType && T.Namespace == "System.Collections.Generic";
        }
    }
}
