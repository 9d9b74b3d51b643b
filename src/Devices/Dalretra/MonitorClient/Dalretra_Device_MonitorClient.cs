/*
 * Receives datagrams for a Dalretra device and lets the base monitor client try each one first.
 * Otherwise it deserializes the bytes into one object with BinaryFormatter and routes it by its
 * exact runtime type. Connection state, transfer counts and protocol info are raised again as this
 * client's own events. Every other recognised type goes to a handler on DalretraDev, so that
 * property must be set before packets arrive. The boolean result tells the caller whether the
 * packet was consumed, and unknown types and exceptions are logged rather than thrown.
 */
using CommunicLib.BaseMonitor.Client;
using CommunicLib.BaseMonitor.Data;
using CommunicLib.Connections;
using CommunicLib.Devices.Data;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU1.Bin;
using CommunicLib.Devices.RTU1.Bout;
using CommunicLib.Devices.RTU1.BusPower;
using CommunicLib.Devices.RTU1.Data;
using CommunicLib.Devices.RTU1.Dallas;
using CommunicLib.Devices.RTU1.Display;
using CommunicLib.Devices.RTU1.Hart;
using CommunicLib.Devices.RTU1.Modem;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Protocols;
using MiscLib.FileLogs;
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace CommunicLib.Devices.Dalretra.MonitorClient
{
    /// <summary>
    /// Instancia pre Dalretra.
    /// </summary>
    public class Dalretra_Device_MonitorClient : Base_MonitorClient
    {
        #region Base interface

        /// <summary>
        /// Dalretra device.
        /// </summary>
        public Dalretra_Device DalretraDev { get; set; }

        /// <summary>
        /// Event pre readovu linku a pripojenie.
        /// </summary>
        public event Delegate_LConn_ConnState Event_Remote_LConn_ConnState;
        /// <summary>
        /// Unpacks a received connection-info object into the three values the connection-state
        /// event expects; with no subscribers the null-conditional call does nothing.
        /// </summary>
        void OnDevLineConnection(LineConnection_Info LCI)
        {
            Event_Remote_LConn_ConnState?.Invoke(LCI.ConnType, LCI.ConnStr, LCI.State);
        }

        /// <summary>
        /// Event pre readovy sumar prenesenych packetov.
        /// </summary>
        public event Delegate_LConn_TxRxCount Event_Remote_LConn_TxRxCount;
        /// <summary>
        /// Passes only the transmit and receive counters on to subscribers; nothing happens if
        /// there are none.
        /// </summary>
        void OnDevTxRxCount(LineConnection_TxRxCount TRC)
        {
            Event_Remote_LConn_TxRxCount?.Invoke(TRC.TxCount, TRC.RxCount);
        }

        /// <summary>
        /// Event pre readove info protokolu.
        /// </summary>
        public event Delegate_Protocol_Info Event_Remote_Prot_Info;
        /// <summary>
        /// Forwards the protocol info object unchanged to any subscribers.
        /// </summary>
        void OnDevProtInfo(Protocol_Info ProtInfo)
        {
            Event_Remote_Prot_Info?.Invoke(ProtInfo);
        }

        #endregion

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public Dalretra_Device_MonitorClient(int NewRcvPort) : base(NewRcvPort)
        {
            // Logs the receive port at info level as soon as the base class has been set up with
            // it.
            OnLog(FileLog_Levels.Info, ColorOK, string.Format("[Dalretra.Device.PMC] Starting on Port={0} ...\n", NewRcvPort));
        }

        /// <summary>
        /// Rozpoznanie packetu a predanie.
        /// </summary>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            // The base class gets the first chance at every packet. Only when it returns false are
            // the bytes treated as a serialized object here, so a packet the base consumes is
            // never deserialized and its true result is returned as is.
            bool RR = base.DataRcv(EP, Data);
            //
            if (RR == false)
            {
                OnLog(FileLog_Levels.Trace, ColorOK, string.Format("[Dalretra.Device.PMC] DataRcv Size={0}\n", Data.Length));
                // The stream wraps the whole received array, so one datagram must carry exactly
                // one serialized object for Deserialize to read.
                using (MemoryStream MS = new MemoryStream(Data))
                {
                    try
                    {
                        BinaryFormatter BF = new BinaryFormatter();
                        // The binder is attached before Deserialize runs, so type names in the
                        // stream are resolved through DataRcvBinder instead of the formatter's
                        // default lookup.
                        BF.Binder = new DataRcvBinder();
                        object Obj = BF.Deserialize(MS);

                        // Lineconnection
                        if (Obj.GetType() == typeof(LineConnection_Info))
                        {
                            OnDevLineConnection((LineConnection_Info)Obj);
                            RR = true;
                        }

                        // TxRx count
                        if (Obj.GetType() == typeof(LineConnection_TxRxCount))
                        {
                            OnDevTxRxCount((LineConnection_TxRxCount)Obj);
                            RR = true;
                        }

                        // Protocol
                        if (Obj.GetType() == typeof(Protocol_Info))
                        {
                            OnDevProtInfo((Protocol_Info)Obj);
                            RR = true;
                        }

                        /// <summary>
                        /// MCU - Info
                        /// </summary>
                        if (Obj.GetType() == typeof(DeviceData_McuStmAppInfo))
                        {
                            // From here on, objects go to DalretraDev. If it is null the call
                            // throws, the catch below logs the exception, and RR stays false for
                            // this packet.
                            DalretraDev.OnMcuStmApp((DeviceData_McuStmAppInfo)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_McuRtt))
                        {
                            DalretraDev.OnData_McuRtt((DeviceData_McuRtt)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_McuRtcCalib))
                        {
                            DalretraDev.OnMcuRtcCalib((DeviceData_McuRtcCalib)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(DalretraData_Ballast))
                        {
                            DalretraDev.OnBallast((DalretraData_Ballast)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_McuPID))
                        {
                            // PID objects are told apart by Channel: 0 goes to the fan handler and
                            // 1 to the ballast handler. Any other channel leaves RR false, so the
                            // packet ends up logged as unrecognised.
                            switch (((DeviceData_McuPID)Obj).Channel)
                            {
                                case 0: DalretraDev.OnFanPID((DeviceData_McuPID)Obj); RR = true; break;
                                case 1: DalretraDev.OnBallastPID((DeviceData_McuPID)Obj); RR = true; break;
                            }
                        }

                        /// <summary>
                        /// RTU1 - BOUT
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_BoutSetupOutput))
                        {
                            // Per-channel objects carry their own Channel, which is passed
                            // alongside the object so the device can pick the matching slot.
                            Rtu1Data_BoutSetupOutput O = (Rtu1Data_BoutSetupOutput)Obj;
                            DalretraDev.OnBoutOne_SetupOutput(O.Channel, O);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_BoutExtSetup))
                        {
                            Rtu1Data_BoutExtSetup O = (Rtu1Data_BoutExtSetup)Obj;
                            DalretraDev.OnBoutOne_ExtSetup(O.Channel, O);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_BoutPwmSetup))
                        {
                            Rtu1Data_BoutPwmSetup O = (Rtu1Data_BoutPwmSetup)Obj;
                            DalretraDev.OnBout_PwmSetup(O);
                            RR = true;
                        }

                        /// <summary>
                        /// RTU1 - BIN
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_BinSetup))
                        {
                            Rtu1Data_BinSetup O = (Rtu1Data_BinSetup)Obj;
                            DalretraDev.OnBinSetup(O.Channel, O);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_BinInputVolume))
                        {
                            Rtu1Data_BinInputVolume O = (Rtu1Data_BinInputVolume)Obj;
                            DalretraDev.OnBinInputVolume(O.Channel, O);
                            RR = true;
                        }

                        /// <summary>
                        /// RTU1 - DALLAS.
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_DallasSetup))
                        {
                            DalretraDev.OnDallasSetup((Rtu1Data_DallasSetup)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_DallasSN))
                        {
                            DalretraDev.OnDallasConfSN((Rtu1Data_DallasSN)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_DallasOneValue))
                        {
                            Rtu1Data_DallasOneValue O = (Rtu1Data_DallasOneValue)Obj;
                            // Like the other per-channel types, the value's own Channel selects
                            // which Dallas slot the device updates.
                            DalretraDev.OnDallasOneValue(O.Channel, O);
                            RR = true;
                        }

                        /// <summary>
                        /// RTU1 - HART.
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_HartSetup))
                        {
                            DalretraDev.OnHartSetup((Rtu1Data_HartSetup)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_HartMonitor))
                        {
                            DalretraDev.OnHartMonitor((Rtu1Data_HartMonitor)Obj);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_HartOneSetup))
                        {
                            Rtu1Data_HartOneSetup O = (Rtu1Data_HartOneSetup)Obj;
                            DalretraDev.OnHartOneSetup(O.Channel, O);
                            RR = true;
                        }
                        if (Obj.GetType() == typeof(Rtu1Data_HartOneMonitor))
                        {
                            Rtu1Data_HartOneMonitor O = (Rtu1Data_HartOneMonitor)Obj;
                            DalretraDev.OnHartOneMonitor(O.Channel, O);
                            RR = true;
                        }

                        /// <summary>
                        /// RTU1 - BusPower.
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_BusPower))
                        {
                            DalretraDev.OnBusPower((Rtu1Data_BusPower)Obj);
                            RR = true;
                        }

                        /// <summary>
                        /// RTU1 - ModemSetup.
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_ModemSetup))
                        {
                            DalretraDev.OnModemSetup((Rtu1Data_ModemSetup)Obj);
                            RR = true;
                        }

                        /// <summary>
                        /// RTU1 - Display.
                        /// </summary>
                        if (Obj.GetType() == typeof(Rtu1Data_Display))
                        {
                            DalretraDev.OnDisplay((Rtu1Data_Display)Obj);
                            RR = true;
                        }

                        /// <summary>
                        /// MCU - Setup.
                        /// </summary>
                        if (Obj.GetType() == typeof(DeviceData_Setup))
                        {
                            DalretraDev.OnSetup((DeviceData_Setup)Obj);
                            RR = true;
                        }

                        // Ak sme nenasli ziadny znamy packet.
                        if (RR == false)
                        {
                            // Reached when no check matched, including a PID object on a channel
                            // other than 0 or 1; the type name is logged at trace level and the
                            // method returns false.
                            OnLog(FileLog_Levels.Trace, ColorERR, string.Format("[Dalretra.Device.PMC] DataRcv RR.Type={0}\n", Obj.GetType()));
                        }
                    }
                    catch (Exception Ex)
                    {
                        // Any exception, whether from deserializing malformed bytes or from a
                        // handler, is logged at critical level and swallowed. RR is set only after
                        // a handler returns, so a handler that throws leaves RR false and the
                        // packet is reported as unhandled.
                        OnLog(FileLog_Levels.Critical, ColorERR, string.Format("[Dalretra.Device.PMC] DataRcv ExType={0} Ex={1}\n", Ex.GetType(), Ex.Message));
                    }
                }
            }
            // True means the base class or one of the type checks above consumed the packet.
            return RR;
        }
    }
}
