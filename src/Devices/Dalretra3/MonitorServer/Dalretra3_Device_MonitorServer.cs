/*
 * Runs beside a live Dalretra3_Device, subscribing to its connection, protocol and data events and
 * handing each payload to the inherited Send. Traffic in the other direction comes through
 * DataRcv. The base server gets the bytes first; what it leaves is deserialized through a
 * type-restricting binder, and a Dalretra_Device_Request is passed to the device's RemoteRequest.
 * Nothing is forwarded until DalretraDev is assigned, because the subscriptions are made only in
 * its setter. The object types sent here are the ones the matching monitor client's DataRcv
 * switches on.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

using MiscLib;
using MiscLib.FileLogs;

using CommunicLib.Protocols;
using CommunicLib.Connections;
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Devices.Dalretra1.Monitor;

namespace CommunicLib.Devices.Dalretra3.MonitorServer
{
    public class Dalretra3_Device_MonitorServer : Base_MonitorServer
    {
        /// <summary>
        /// Backing field that DataRcv reads without locking; DataRcv copies it to a local before
        /// using it.
        /// </summary>
        private Dalretra3_Device _DalretraDev;
        public Dalretra3_Device DalretraDev
        {
            // Assigning a device attaches the handlers below to its events, and from then on every
            // such event produces one Send. Assigning null only clears the field and attaches
            // nothing.
            set
            {
                _DalretraDev = value;
                if(value != null)
                {
                    // LConn and ProtMaster are dereferenced without a check, so a device assigned
                    // here must already hold both objects.
                    value.LConn.Event_ConnState += Handler_LConn_ConnState;
                    value.LConn.Event_TxRxCount += Handler_LConn_TxRxCount;
                    value.ProtMaster.Event_ProtStat += Handler_ProtStat;

                    value.Event_Data_McuRtt += Handler_Data_McuRtt;
                    value.Event_Data_Setup += Handler_Data_Setup;
                    value.Event_Data_McuStmApp += Handler_Data_McuStmApp;
                    value.Event_Data_McuRtcCalib += Handler_Data_McuRtcCalib;

                    value.Event_Data_BusPower += Handler_Data_BusPower;

                    value.Event_Data_InvFanSetup += Handler_Data_InvFanSetup;
                    value.Event_Data_InvFanPID += Handler_Data_InvFanPID;

                    value.Event_Data_SwitchFanSetup += Handler_Data_SwitchFanSetup;
                    value.Event_Data_SwitchFanPID += Handler_Data_SwitchFanPID;

                    value.Event_Data_BallastSetup += Handler_Data_Ballast;
                    value.Event_Data_BallastPID += Handler_Data_BallastPID;

                    value.Event_Data_BoutSetupOutput += Handler_Data_BoutSetupOutput;
                    value.Event_Data_BoutExtSetup += Handler_Data_BoutExtSetup;
                    value.Event_Data_BoutAutoSetup += Handler_Data_BoutAutoSetup;
                    value.Event_Data_BoutPwmSetup += Handler_Data_BoutPwmSetup;

                    value.Event_Data_BinInput += Handler_Data_BinInput;
                    value.Event_Data_BinVolumeSetup += Handler_Data_BinVolumeSetup;

                    value.Event_Data_AinInput += Handler_Data_AinInput;

                    value.Event_Data_DallasSetup += Handler_Data_DallasSetup;
                    // Both Dallas serial events share one handler and one payload type, so the
                    // receiving side cannot tell them apart by type.
                    value.Event_Data_DallasConfSN += Handler_Data_DallasSN;
                    value.Event_Data_DallasFindSN += Handler_Data_DallasSN;
                    value.Event_Data_DallasOneValue += Handler_Data_DallasOneValue;

                    value.Event_Data_HartSetup += Handler_Data_HartSetup;
                    value.Event_Data_HartMonitor += Handler_Data_HartMonitor;
                    value.Event_Data_HartOneSetup += Handler_Data_HartOneSetup;
                    value.Event_Data_HartOneMonitor += Handler_Data_HartOneMonitor;

                    value.Event_Data_EspModemSetup += Handler_Data_EspModemSetup;

                    value.Event_Data_Display += Handler_Data_Display;
                }
            }
            get { return _DalretraDev; }
        }

        /// <summary>
        /// Packs the three event arguments into one LineConnection_Info because Send takes a single
        /// object. The client unpacks the same three fields on arrival.
        /// </summary>
        private void Handler_LConn_ConnState(LineConnection_Types ConnType, String ConnStr, System.Data.ConnectionState ConnState)
        {
            LineConnection_Info LCI = new LineConnection_Info();
            LCI.ConnType = ConnType;
            LCI.ConnStr = ConnStr;
            LCI.State = ConnState;

            OnLog(FileLog_Levels.INFO, String.Format("[Dalretra.Device.PMS] Send Dev_ConnState {0}\n", LCI));
            Send(LCI);
        }

        /// <summary>
        /// The ulong counters are copied as they are into the serializable message.
        /// </summary>
        private void Handler_LConn_TxRxCount(ulong TxC, ulong RxC)
        {
            LineConnection_TxRxCount TRC = new LineConnection_TxRxCount();
            TRC.TxCount = TxC;
            TRC.RxCount = RxC;

            OnLog(FileLog_Levels.INFO, String.Format("[Dalretra.Device.PMS] Send Dev_RxTxCount {0}\n", TRC));
            Send(TRC);
        }

        /// <summary>
        /// Protocol type and statistics travel together in one Protocol_Info, which the client
        /// forwards whole.
        /// </summary>
        private void Handler_ProtStat(Protocol_Types ProtType, Protocol_Statistic Statistics)
        {
            Protocol_Info PI = new Protocol_Info();
            PI.ProtType = ProtType;
            PI.ProtStat = Statistics;

            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send Prot_Info\n");
            Send(PI);
        }

        private void Handler_Data_McuStmApp(Mcu.McuStmApp.DeviceData_McuStmAppInfo McuStmApp)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send McuStmApp\n");
            Send(McuStmApp);
        }

        private void Handler_Data_McuRtt(Mcu.McuRtt.DeviceData_McuRtt McuRtt)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send McuRtt\n");
            Send(McuRtt);
        }

        private void Handler_Data_McuRtcCalib(Mcu.McuRttCal.DeviceData_McuRtcCalib McuRtcCalib)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send McuRtcCalib\n");
            Send(McuRtcCalib);
        }

        private void Handler_Data_BusPower(CommunicLib.Devices.RTU.BusPower.RtuData_BusPower BusPower)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra1.Device.PMS] Send BusPower\n");
            Send(BusPower);
        }

        private void Handler_Data_InvFanSetup(Dalretra3.Data.Dalretra3Data_InvFanSetup InvFanSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send InvFanSetup\n");
            Send(InvFanSetup);
        }

        private void Handler_Data_FanPID(Mcu.McuPID.DeviceData_McuPID McuPID)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send FanPID\n");
            Send(McuPID);
        }

        /// <summary>
        /// The three PID handlers send the same DeviceData_McuPID type. The client routes it only
        /// by the object's Channel field (0, 1 or 2), not by which event fired, so that field
        /// decides where the data lands.
        /// </summary>
        private void Handler_Data_InvFanPID(Mcu.McuPID.DeviceData_McuPID InvFanPID)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send InvFanPID\n");
            Send(InvFanPID);
        }

        private void Handler_Data_SwitchFanSetup(Dalretra3.Data.Dalretra3Data_SwitchFanSetup SwitchFanSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send SwitchFanSetup\n");
            Send(SwitchFanSetup);
        }

        private void Handler_Data_SwitchFanPID(Mcu.McuPID.DeviceData_McuPID SwitchFanPID)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send SwitchPID\n");
            Send(SwitchFanPID);
        }

        private void Handler_Data_Ballast(Dalretra3.Data.Dalretra3Data_BallastSetup Ballast)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send Ballast\n");
            Send(Ballast);
        }

        private void Handler_Data_BallastPID(Mcu.McuPID.DeviceData_McuPID BallastPID)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send BallastPID\n");
            Send(BallastPID);
        }

        /// <summary>
        /// The Channel argument is not sent. The client reads the channel back from the payload's
        /// own Channel field.
        /// </summary>
        private void Handler_Data_BoutSetupOutput(int Channel, RTU.Bout.RtuData_BoutSetupOutput BoutSetupOutput)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send BoutSetupOutput\n");
            Send(BoutSetupOutput);
        }

        private void Handler_Data_BoutExtSetup(int Channel, RTU.Bout.RtuData_BoutExtSetup BoutExtSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send BoutExtSetup\n");
            Send(BoutExtSetup);
        }


        private void Handler_Data_BoutAutoSetup(int Channel, RTU.Bout.RtuData_BoutAutoSetup AutoSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send BoutAutoSetup\n");
            Send(AutoSetup);
        }

        private void Handler_Data_BoutPwmSetup(RTU.Bout.RtuData_BoutPwmSetup BoutPwmSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send BoutPwmSetup\n");
            Send(BoutPwmSetup);
        }

        private void Handler_Data_BinInput(RTU.Bin.RtuData_BinInput BinInput)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra3.Device.PMS] Send BinInput\n");
            Send(BinInput);
        }

        /// <summary>
        /// As with the Bout handlers, only the payload is sent and its own Channel field carries
        /// the channel.
        /// </summary>
        private void Handler_Data_BinVolumeSetup(int Channel, RTU.Bin.RtuData_BinVolumeSetup BinVolumeSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send BinVolumeSetup\n");
            Send(BinVolumeSetup);
        }

        private void Handler_Data_AinInput(int Channel, RTU.Ain.RTUData_AinInput AinInput)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send AinInput\n");
            Send(AinInput);
        }

        private void Handler_Data_DallasSetup(CommunicLib.Devices.RTU.Dallas.RtuData_DallasSetup DallasSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send DallasSetup\n");
            Send(DallasSetup);
        }

        private void Handler_Data_DallasSN(CommunicLib.Devices.RTU.Dallas.RtuData_DallasSN DallasSN)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send DallasSN\n");
            Send(DallasSN);
        }

        private void Handler_Data_DallasOneValue(int Channel, CommunicLib.Devices.RTU.Dallas.RtuData_DallasOneValue DallasOneValue)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send DallasOneValue\n");
            Send(DallasOneValue);
        }

        private void Handler_Data_HartSetup(CommunicLib.Devices.RTU.Hart.RtuData_HartSetup HartSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send HartSetup\n");
            Send(HartSetup);
        }

        // Hart: Общий Кэш
        private void Handler_Data_HartMonitor(CommunicLib.Devices.RTU.Hart.RtuData_HartMonitor HartMonitor)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send HartMonitor\n");
            Send(HartMonitor);
        }

        // Hart: по одному каналу
        private void Handler_Data_HartOneSetup(int Channel, CommunicLib.Devices.RTU.Hart.RtuData_HartOneSetup HartOneSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send HartOneSetup\n");
            Send(HartOneSetup);
        }

        // Hart: по одному каналу
        private void Handler_Data_HartOneMonitor(int Channel, CommunicLib.Devices.RTU.Hart.RtuData_HartOneMonitor HartOneMonitor)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send HartOneMonitor\n");
            Send(HartOneMonitor);
        }

        private void Handler_Data_EspModemSetup(CommunicLib.Devices.RTU.EspModem.RtuData_EspModemSetup EspModemSetup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send EspModemSetup\n");
            Send(EspModemSetup);
        }

        private void Handler_Data_Display(CommunicLib.Devices.RTU.Display.RtuData_Display Display)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send Setup\n");
            Send(Display);
        }

        private void Handler_Data_Setup(Mcu.McuSetup.DeviceData_Setup Setup)
        {
            OnLog(FileLog_Levels.INFO, "[Dalretra.Device.PMS] Send Setup\n");
            Send(Setup);
        }


        public Dalretra3_Device_MonitorServer(int RcvPort) : base(RcvPort)
        {
            // Sets the log threshold when the server is constructed, before any device can be
            // assigned.
            LogLevel = FileLog_Levels.WARNING;
        }

        /// <summary>
        /// Returns true when the base server or the request branch consumed Data. It returns false
        /// for an unexpected type, for a request that arrives while no device is assigned, and for
        /// a failed deserialization.
        /// </summary>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            bool RedirectYes = base.DataRcv(EP, Data);
            if(RedirectYes == false)
            {
                using (MemoryStream MS = new MemoryStream(Data))
                {
                    try
                    {
                        BinaryFormatter BF = new BinaryFormatter();
                        // Request_Binder vets every type named in the stream as the formatter
                        // resolves it. A refused type throws SerializationException, which aborts
                        // Deserialize and is logged by the catch below.
                        BF.Binder = new Request_Binder();
                        object RR = BF.Deserialize(MS);

                        if(RR.GetType() == typeof(Dalretra_Device_Request))
                        {

                            // Reading the field once into D keeps the null check and the
                            // RemoteRequest call on the same device, even if the property is
                            // reassigned meanwhile.
                            Dalretra3_Device D = _DalretraDev;
                            if( D != null)
                            {
                                D.RemoteRequest((Dalretra_Device_Request)RR);
                                RedirectYes = true;
                            }
                        }

                        // Unlike the client, this server logs unmatched objects at ERROR. That
                        // includes a valid request dropped because no device is assigned.
                        if(RedirectYes == false) OnLog(FileLog_Levels.ERROR, String.Format("[Dalretra.Device.PMS] DataRcv RR.Type={0}\n", RR.GetType()));
                    }
                    catch(Exception Ex)
                    {
                        // Binder refusals, formatter errors and exceptions thrown by RemoteRequest
                        // all end here. RedirectYes is set only after RemoteRequest returns, so
                        // any of them leaves the result false.
                        OnLog(FileLog_Levels.ERROR, String.Format("[Dalretra.Device.PMS] DataRcv ExType={0} Ex={1}\n", Ex.GetType(), Ex.Message));

                    }
                }
            }

            return RedirectYes;
        }

        /// <summary>
        /// Resolves each type the formatter asks for and lets it through only when IsAllowed
        /// accepts it.
        /// </summary>
        private sealed class Request_Binder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // throwOnError is false, so an unknown name yields null and is refused through the
                // same SerializationException as a disallowed type.
                Type T = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName), false);
                if(T == null || !IsAllowed(T)) throw new SerializationException(String.Format("Type not allowed: {0}", typeName));
                return T;
            }

            /// <summary>
            /// Recursive allow-list: arrays are judged by their element type, and constructed
            /// generics by their definition and every argument. For example, List&lt;int&gt; passes
            /// (List&lt;&gt; definition, int primitive) and int[][] passes through two array steps
            /// down to int. Dictionary&lt;string,int&gt; fails because its definition is neither
            /// List&lt;&gt; nor Nullable&lt;&gt;, nor from the request assembly.
            /// </summary>
            private static bool IsAllowed(Type T)
            {
                if(T.IsArray) return IsAllowed(T.GetElementType());
                if(T.IsGenericType)
                {
                    Type G = T.GetGenericTypeDefinition();
                    if(G != typeof(System.Collections.Generic.List<>) && G != typeof(Nullable<>) && G.Assembly != typeof(Dalretra_Device_Request).Assembly) return false;
                    foreach(Type A in T.GetGenericArguments()) if(!IsAllowed(A)) return false;
                    return true;
                }
                // Any type from the assembly that defines Dalretra_Device_Request passes. Beyond
                // that, only primitives, enums from any assembly, string, and the listed value
                // types do.
                if(T.Assembly == typeof(Dalretra_Device_Request).Assembly) return true;
                return T.IsPrimitive || T.IsEnum || T == typeof(string) || T == typeof(decimal) || T == typeof(DateTime) || T == typeof(TimeSpan) || T == typeof(Guid);
            }
        }

    } // Dalretra3_Device_MonitorServer
} // CommunicLib
