/*
 * Relays a Dalretra_Device's events to remote monitor clients and applies write requests that
 * arrive on the base server's receive port. Assigning DalretraDev subscribes handlers to the
 * device's line connection, protocol master and data events. Each handler writes a log line and
 * passes an object to Send: either the event's payload itself or, for connection and protocol
 * events, a small wrapper built from the event arguments. Inbound bytes go first to the base
 * class's DataRcv. Only bytes it declines are deserialized through Request_Binder, matched by
 * exact runtime type and turned into the matching write call on DalretraDev.
 */
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Connections;
using CommunicLib.Devices.Mcu.McuCsr;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.RTU1.Bin;
using CommunicLib.Devices.RTU1.Bout;
using CommunicLib.Devices.RTU1.BusPower;
using CommunicLib.Devices.RTU1.Display;
using CommunicLib.Devices.RTU1.Dallas;
using CommunicLib.Devices.RTU1.Hart;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Devices.Dalretra.Monitor;
using CommunicLib.Protocols;
using System;
using System.Net;

namespace CommunicLib.Devices.Dalretra.MonitorServer
{
    public class Dalretra_Device_MonitorServer : Base_MonitorServer
    {
        private Dalretra_Device _DalretraDev;
        /// <summary>
        /// The setter only adds subscriptions, so assigning the same device twice attaches every
        /// handler twice and each event is then sent twice. Assigning null stores null and touches
        /// no events.
        /// </summary>
        public Dalretra_Device DalretraDev
        {
            get
            {
                return _DalretraDev;
            }
            set
            {
                _DalretraDev = value;
                if (value != null)
                {
                    value.LConn.Event_ConnState += Handler_LConn_ConnState;
                    value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
                    value.ProtMaster.Event_ProtStat += Handler_ProtStat;
                    value.Event_Data_McuStmApp += Handler_Data_McuStmApp;
                    value.Event_Data_McuRtt += Handler_Data_McuRtt;
                    value.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;
                    value.Event_Data_BusPower += Handler_Data_BusPower;
                    value.Event_Data_FanPID += Handler_Data_FanPID;
                    value.Event_Data_Ballast += Handler_Data_Ballast;
                    value.Event_Data_BallastPID += Handler_Data_BallastPID;
                    value.Event_Data_BoutSetupOutput += Handler_Data_BoutSetupOutput;
                    value.Event_Data_BoutExtSetup += Handler_Data_BoutExtSetup;
                    value.Event_Data_BoutAutoSetup += Handler_Data_BoutAutoSetup;
                    value.Event_Data_BoutPwmSetup += Handler_Data_BoutPwmSetup;
                    value.Event_Data_BinSetup += Handler_Data_BinSetup;
                    value.Event_Data_BinInputVolume += Handler_Data_BinInputVolume;
                    value.Event_Data_DallasSetup += Handler_Data_DallasSetup;
                    // Both serial-number events reach the client as the same Rtu1Data_DallasSN
                    // payload through one handler, so the message alone does not show which event
                    // produced it.
                    value.Event_Data_DallasConfSN += Handler_Data_DallasSN;
                    value.Event_Data_DallasFindSN += Handler_Data_DallasSN;
                    value.Event_Data_DallasOneValue += Handler_Data_DallasOneValue;
                    value.Event_Data_HartSetup += Handler_Data_HartSetup;
                    value.Event_Data_HartMonitor += Handler_Data_HartMonitor;
                    value.Event_Data_HartOneSetup += Handler_Data_HartOneSetup;
                    value.Event_Data_HartOneMonitor += Handler_Data_HartOneMonitor;
                    value.Event_Data_ModemSetup += Handler_Data_ModemSetup;
                    value.Event_Data_Display += Handler_Data_Display;
                    value.Event_Data_Setup += Handler_Data_Setup;
                }
            }
        }

        /// <summary>
        /// Packs the three event arguments into a LineConnection_Info so they travel as one object,
        /// and logs that object's ToString text before sending it.
        /// </summary>
        private void Handler_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, System.Data.ConnectionState ConnState)
        {
            var tmp = new LineConnection_Info()
            {
                ConnType = ConnType,
                ConnStr = ConnStr,
                State = ConnState
            };
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, string.Format("[Dalretra.Device.PMS] Send Dev_ConnState {0}\n", tmp));
            Send(tmp);
        }

        /// <summary>
        /// The transmit and receive counters are copied unchanged as ulong into the message object.
        /// </summary>
        private void Handler_LConn_TxRxCount(ulong TxC, ulong RxC)
        {
            var tmp = new LineConnection_TxRxCount()
            {
                TxCount = TxC,
                RxCount = RxC
            };
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, string.Format("[Dalretra.Device.PMS] Send Dev_RxTxCount {0}\n", tmp));
            Send(tmp);
        }

        /// <summary>
        /// Pairs the protocol type with its statistics object; unlike the connection handlers, the
        /// log line leaves out the contents.
        /// </summary>
        private void Handler_ProtStat(Protocol_Types ProtType, Protocol_Statistic Statistics)
        {
            var tmp = new Protocol_Info()
            {
                ProtType = ProtType,
                ProtStat = Statistics
            };
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send Prot_Info\n");
            Send(tmp);
        }

        /// <summary>
        /// This handler and the data handlers below all follow the same pattern: log a fixed label,
        /// then Send the event's own object with no copy or conversion.
        /// </summary>
        private void Handler_Data_McuStmApp(DeviceData_McuStmAppInfo McuStmApp)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send McuStmApp\n");
            Send(McuStmApp);
        }

        private void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send McuRtt\n");
            Send(McuRtt);
        }

        private void Handler_Data_McuRtcCalib(DeviceData_McuRtcCalib McuRtcCalib)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send McuRtcCalib\n");
            Send(McuRtcCalib);
        }

        private void Handler_Data_BusPower(Rtu1Data_BusPower BusPower)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BusPower\n");
            Send(BusPower);
        }

        /// <summary>
        /// The fan and ballast PID events carry the same DeviceData_McuPID type; separate handlers
        /// are what keep their log labels apart.
        /// </summary>
        private void Handler_Data_FanPID(DeviceData_McuPID McuPID)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send FanPID\n");
            Send(McuPID);
        }

        private void Handler_Data_Ballast(DalretraData_Ballast Ballast)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send Ballast\n");
            Send(Ballast);
        }

        private void Handler_Data_BallastPID(DeviceData_McuPID BallastPID)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BallastPID\n");
            Send(BallastPID);
        }

        /// <summary>
        /// The channel index from the event is not sent; only the payload object reaches Send. The
        /// same holds for every handler below that takes a Channel argument.
        /// </summary>
        private void Handler_Data_BoutSetupOutput(int Channel, Rtu1Data_BoutSetupOutput BoutSetupOutput)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BoutSetupOutput\n");
            Send(BoutSetupOutput);
        }

        private void Handler_Data_BoutExtSetup(int Channel, Rtu1Data_BoutExtSetup BoutExtSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BoutExtSetup\n");
            Send(BoutExtSetup);
        }

        private void Handler_Data_BoutAutoSetup(int Channel, Rtu1Data_BoutAutoSetup AutoSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BoutAutoSetup\n");
            Send(AutoSetup);
        }

        /// <summary>
        /// This event carries no channel argument, unlike the other output-setup events.
        /// </summary>
        private void Handler_Data_BoutPwmSetup(Rtu1Data_BoutPwmSetup BoutPwmSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BoutPwmSetup\n");
            Send(BoutPwmSetup);
        }

        private void Handler_Data_BinSetup(int Channel, Rtu1Data_BinSetup BinSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BinSetup\n");
            Send(BinSetup);
        }

        private void Handler_Data_BinInputVolume(int Channel, Rtu1Data_BinInputVolume BinInputVolume)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send BinInputVolume\n");
            Send(BinInputVolume);
        }

        private void Handler_Data_DallasSetup(Rtu1Data_DallasSetup DallasSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send DallasSetup\n");
            Send(DallasSetup);
        }

        private void Handler_Data_DallasSN(Rtu1Data_DallasSN DallasSN)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send DallasSN\n");
            Send(DallasSN);
        }

        private void Handler_Data_DallasOneValue(int Channel, Rtu1Data_DallasOneValue DallasOneValue)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send DallasOneValue\n");
            Send(DallasOneValue);
        }

        private void Handler_Data_HartSetup(Rtu1Data_HartSetup HartSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send HartSetup\n");
            Send(HartSetup);
        }

        private void Handler_Data_HartMonitor(Rtu1Data_HartMonitor HartMonitor)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send HartMonitor\n");
            Send(HartMonitor);
        }

        private void Handler_Data_HartOneSetup(int Channel, Rtu1Data_HartOneSetup HartOneSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send HartOneSetup\n");
            Send(HartOneSetup);
        }

        private void Handler_Data_HartOneMonitor(int Channel, Rtu1Data_HartOneMonitor HartOneMonitor)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send HartOneMonitor\n");
            Send(HartOneMonitor);
        }

        /// <summary>
        /// The modem type is fully qualified because its namespace is not among the using
        /// directives.
        /// </summary>
        private void Handler_Data_ModemSetup(CommunicLib.Devices.RTU1.Modem.Rtu1Data_ModemSetup ModemSetup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send ModemSetup\n");
            Send(ModemSetup);
        }

        private void Handler_Data_Display(Rtu1Data_Display Display)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send Setup\n");
            Send(Display);
        }

        /// <summary>
        /// Relays the device's general setup data; the write path for it is the DeviceRequest_Setup
        /// branch in DataRcv.
        /// </summary>
        private void Handler_Data_Setup(DeviceData_Setup Setup)
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, ColorOK, "[Dalretra.Device.PMS] Send Setup\n");
            Send(Setup);
        }

        /// <summary>
        /// RcvPort goes to the base constructor; LogLevel is set to Error after the base
        /// constructor has run.
        /// </summary>
        public Dalretra_Device_MonitorServer(int RcvPort) : base(RcvPort)
        {
            LogLevel = MiscLib.FileLogs.FileLog_Levels.Error;
        }

        /// <summary>
        /// Returns true when the datagram was handled, either by the base class or by one of the
        /// request branches here. An unrecognized or failed request returns false.
        /// </summary>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            // The base class gets first claim on every datagram. Device requests are decoded only
            // when it returns false.
            var rslt = base.DataRcv(EP, Data);
            if (!rslt)
            {
                // The whole datagram is read as one serialized object; the using block disposes
                // the stream on every path out.
                using (var Stream = new System.IO.MemoryStream(Data))
                {
                    try
                    {
                        // The binder is consulted for each type named in the stream, including
                        // nested values such as a request's RequestValue. A rejected type makes
                        // Deserialize throw, and the catch below logs the exception.
                        var Rqst = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter() { Binder = new Request_Binder() }.Deserialize(Stream);

                        // Exact type equality means a subclass of a request type matches no
                        // branch. The checks are separate ifs, but since the compared types
                        // differ, at most one branch runs.
                        if (Rqst.GetType() == typeof(Dalretra_Device_Request))
                        {
                            // This request type is passed whole to the device; the branches after
                            // it unpack specific fields into write calls.
                            DalretraDev.RemoteRequest((Dalretra_Device_Request)Rqst);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(DeviceRequest_McuWorkMode))
                        {
                            var RQ = (DeviceRequest_McuWorkMode)Rqst;
                            DalretraDev.WorkMode_Write(RQ.Mode);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(DeviceRequest_McuCsr))
                        {
                            var RQ = (DeviceRequest_McuCsr)Rqst;
                            DalretraDev.McuCsr_Write(RQ.McuSR);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(DeviceRequest_RtcCalib))
                        {
                            var RQ = (DeviceRequest_RtcCalib)Rqst;
                            DalretraDev.McuRtcCalib_Write(RQ.RTC_Cal);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(Rtu1Request_BinCnt))
                        {
                            var RQ = (Rtu1Request_BinCnt)Rqst;
                            // Channel selects the binary input and Cnt is its new counter value;
                            // the filter, increment and top branches below follow the same
                            // channel-plus-value shape.
                            DalretraDev.BinOne_Cnt_Write(RQ.Channel, RQ.Cnt);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(Rtu1Request_BinFilter))
                        {
                            var RQ = (Rtu1Request_BinFilter)Rqst;
                            DalretraDev.BinOne_Filter_Write(RQ.Channel, RQ.Filter);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(Rtu1Request_BinInc))
                        {
                            var RQ = (Rtu1Request_BinInc)Rqst;
                            DalretraDev.BinOne_Inc_Write(RQ.Channel, RQ.Inc);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(Rtu1Request_BinTop))
                        {
                            var RQ = (Rtu1Request_BinTop)Rqst;
                            DalretraDev.BinOne_Top_Write(RQ.Channel, RQ.Top);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(CommunicLib.Devices.RTU1.Modem.Rtu1Request_ModemSetup))
                        {
                            var RQ = (CommunicLib.Devices.RTU1.Modem.Rtu1Request_ModemSetup)Rqst;
                            // Only the Debug field of the modem request is written to the device.
                            DalretraDev.ModemSetup_Write(RQ.Debug);
                            rslt = true;
                        }
                        if (Rqst.GetType() == typeof(DeviceRequest_Setup))
                        {
                            var RQ = (DeviceRequest_Setup)Rqst;
                            // Forwards a start register and value as given; no range check is made
                            // here.
                            DalretraDev.Setup_Write(RQ.RegStart, RQ.RegValue);
                            rslt = true;
                        }

                        // Reached when the bytes deserialized into an allowed type that no branch
                        // handles; the type is logged at Debug and the method returns false.
                        if (!rslt)
                        {
                            OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, ColorERR, string.Format("[Dalretra.Device.PMS] DataRcv RR.Type={0}\n", Rqst.GetType()));
                        }

                    }
                    catch (System.Exception Ex)
                    {
                        // Catches malformed data, types rejected by the binder, a DalretraDev that
                        // is still null and exceptions from the write calls. Because rslt is set
                        // only after a write call returns, a failing call leaves it false.
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Alarm, ColorERR, string.Format("[Dalretra.Device.PMS] DataRcv ExType={0} Ex={1}\n", Ex.GetType(), Ex.Message));
                    }
                }
            }
            return rslt;
        }

        /// <summary>
        /// Limits deserialization to types from this library's own assembly and to a fixed set of
        /// simple value types.
        /// </summary>
        private sealed class Request_Binder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The type is resolved from the name pair in the stream; a name that does not
                // resolve gives null and falls through to the exception.
                var type = Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
                var elem = type;
                // Array types are checked by their innermost element type. For example, Int32[][]
                // unwraps to Int32, which passes as a primitive.
                while (elem != null && elem.IsArray)
                {
                    elem = elem.GetElementType();
                }
                // Any other type is refused, including generic collections from the framework such
                // as List<int>, whose element after unwrapping is List`1 itself.
                if (elem != null && (elem.Assembly == typeof(Request_Binder).Assembly
                    || elem.IsPrimitive
                    || elem.IsEnum
                    || elem == typeof(string)
                    || elem == typeof(decimal)
                    || elem == typeof(DateTime)
                    || elem == typeof(TimeSpan)))
                {
                    return type;
                }
                // The exception leaves Deserialize and is logged at Alarm by the catch in DataRcv.
                throw new System.Runtime.Serialization.SerializationException(string.Format("Type not allowed: {0}", typeName));
            }
        }

    }



}
