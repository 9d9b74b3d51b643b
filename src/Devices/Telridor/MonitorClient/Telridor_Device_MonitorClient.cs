/*
 * Receives monitoring packets from the server side, decodes them and passes each one to the
 * matching local handler. DataRcv first lets the base class try the packet. Only if that returns
 * false does it deserialize the bytes with BinaryFormatter, restricted by
 * Telridor_Device_MonitorBinder, and compare the object's exact runtime type against a fixed list.
 * Connection-state, Tx/Rx-count and protocol-info objects are unpacked and raised again as this
 * class's own events. Every other recognized type is forwarded to a method on TelridorDev, so that
 * property must be set before such packets arrive. Decode and handler failures are logged at Alarm
 * level and make DataRcv return false.
 */
using CommunicLib.Connections;
using CommunicLib.Devices.Telridor.HR20;
using CommunicLib.Devices.Telridor.Master;
using CommunicLib.Devices.Telridor.Monitor;
using CommunicLib.Devices.Telridor.MonitorServer;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Protocols;
using MiscLib.FileLogs;
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using CommunicLib.BaseMonitor.Client;
using CommunicLib.Devices.RTU;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.BusPower;

namespace CommunicLib.Devices.Telridor.MonitorClient
{
    /// <summary>
    /// The objects it recognizes are the ones Telridor_Device_MonitorServer serializes in its
    /// Handler_* methods, so a new data type sent by the server needs a matching branch in DataRcv
    /// before it is dispatched.
    /// </summary>
    public class Telridor_Device_MonitorClient : Base_MonitorClient
    {

        /// <summary>
        /// رابط با نمونه سرور
        /// </summary>
        public Telridor_Device TelridorDev { get; set; }
        /// <summary>
        /// اتصال
        /// </summary>
        public event Delegate_LConn_ConnState Event_Remote_LConn_ConnState;
        /// <summary>
        /// فراخوانی اتصال
        /// </summary>
        void OnDevLineConnection(LineConnection_Info LCI)
        {
            // Splits the received LineConnection_Info back into the three arguments the server
            // packed it from in Handler_LConn_ConnState. With no subscribers the packet is still
            // counted as handled but has no effect.
            if (Event_Remote_LConn_ConnState != null)
                Event_Remote_LConn_ConnState(LCI.ConnType, LCI.ConnStr, LCI.State);
        }
        /// <summary>
        /// اتصال
        /// </summary>
        public event Delegate_LConn_TxRxCount Event_Remote_LConn_TxRxCount;
        /// <summary>
        /// فراخوانی اتصال
        /// </summary>
        void OnDevTxRxCount(LineConnection_TxRxCount TRC)
        {
            // Does the same unpacking for the counters that the server's Handler_LConn_TxRxCount
            // wraps. TxCount and RxCount pass through unchanged as ulong values.
            if (Event_Remote_LConn_TxRxCount != null)
                Event_Remote_LConn_TxRxCount(TRC.TxCount, TRC.RxCount);
        }
        /// <summary>
        /// اطلاعات پروتکل
        /// </summary>
        public event Delegate_Protocol_Info Event_Remote_Prot_Info;
        /// <summary>
        /// فراخوانی اطلاعات پروتکل
        /// </summary>
        /// <param name="ProtInfo"></param>
        void OnDevProtInfo(Protocol_Info ProtInfo)
        {
            // Unlike the two raisers above, this one passes the Protocol_Info object whole, so
            // subscribers get ProtType and ProtStat together.
            if (Event_Remote_Prot_Info != null)
                Event_Remote_Prot_Info(ProtInfo);
        }

        /// <summary>
        /// The port goes to Base_MonitorClient unchanged, and this constructor only adds a start-up
        /// log entry at Medium level.
        /// </summary>
        public Telridor_Device_MonitorClient(int NewRcvPort) : base(NewRcvPort)
        {
            OnLog(FileLog_Levels.Medium, $"[Telridor.Device.PMC] Starting on Port={NewRcvPort} ...\n");
        }
        /// <summary>
        /// Returns true when either the base class or one of the type branches below consumed the
        /// packet, and false otherwise.
        /// </summary>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            // Base handling takes priority: when it returns true, the bytes are never deserialized
            // here.
            bool OK = base.DataRcv(EP, Data);
            if (!OK)
            {
                object Obj;
                using (MemoryStream MemStream = new MemoryStream(Data))
                {
                    // Exceptions from deserialization, from the binder rejecting a type, or from a
                    // forwarded handler all reach the catch below. A NullReferenceException when
                    // TelridorDev is unset ends up there too. Each branch sets OK only after its
                    // call returns, so a throwing handler makes the method return false.
                    try
                    {
                        BinaryFormatter Decoder = new BinaryFormatter();
                        // The binder limits which types the stream may name. A disallowed type
                        // makes Deserialize throw SerializationException, which is handled by the
                        // catch below.
                        Decoder.Binder = new Telridor_Device_MonitorBinder();
                        Obj = Decoder.Deserialize(MemStream);
                        // Each test uses GetType() == typeof(...), which is an exact match, so a
                        // subclass of a listed type matches no branch. An object has only one
                        // runtime type, so at most one of these separate if blocks runs.
                        if (Obj.GetType() == typeof(LineConnection_Info))
                        {
                            OnDevLineConnection((LineConnection_Info)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(LineConnection_TxRxCount))
                        {
                            OnDevTxRxCount((LineConnection_TxRxCount)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(Protocol_Info))
                        {
                            OnDevProtInfo((Protocol_Info)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(TelridorData_MasterMonitor))
                        {
                            TelridorDev.OnMasterMonitor((TelridorData_MasterMonitor)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(Telridor_Data_HolidayEnd))
                        {
                            TelridorDev.OnHolidayEnd((Telridor_Data_HolidayEnd)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_McuStmAppInfo))
                        {
                            TelridorDev.OnMcuStmApp((DeviceData_McuStmAppInfo)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_McuRtt))
                        {
                            TelridorDev.OnData_McuRtt((DeviceData_McuRtt)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_McuRtcCalib))
                        {
                            TelridorDev.OnMcuRtcCalib((DeviceData_McuRtcCalib)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_BoutSetupOutput))
                        {
                            RtuData_BoutSetupOutput boutSetupOutput = (RtuData_BoutSetupOutput)Obj;
                            // The channel argument is read from the object's own Channel field
                            // because the server's handler drops its separate Channel parameter
                            // and sends only the object. The other per-channel types below use the
                            // same pattern.
                            TelridorDev.OnBoutOne_SetupOutput(boutSetupOutput.Channel, boutSetupOutput);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_BoutExtSetup))
                        {
                            RtuData_BoutExtSetup boutExtSetupOutput = (RtuData_BoutExtSetup)Obj;
                            TelridorDev.OnBoutOne_ExtSetup(boutExtSetupOutput.Channel, boutExtSetupOutput);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_BoutPwmSetup))
                        {
                            RtuData_BoutPwmSetup BoutPwmSetup = (RtuData_BoutPwmSetup)Obj;
                            // PWM setup has no separate channel argument on either side, so the
                            // object is passed alone.
                            TelridorDev.OnBout_PwmSetup(BoutPwmSetup);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_BinSetup))
                        {
                            RtuData_BinSetup binSetup = (RtuData_BinSetup)Obj;
                            TelridorDev.OnBinSetup(binSetup.Channel, binSetup);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_BinInputVolume))
                        {
                            RtuData_BinInputVolume binInputVolume = (RtuData_BinInputVolume)Obj;
                            TelridorDev.OnBinInputVolume(binInputVolume.Channel, binInputVolume);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_DallasSetup))
                        {
                            TelridorDev.OnDallasSetup((RtuData_DallasSetup)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_DallasSN))
                        {
                            TelridorDev.OnDallasConfSN((RtuData_DallasSN)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_DallasOneValue))
                        {
                            RtuData_DallasOneValue DallasOneValue = (RtuData_DallasOneValue)Obj;
                            TelridorDev.OnDallasOneValue(DallasOneValue.Channel, DallasOneValue);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(TelridorData_HR20Setup))
                        {
                            TelridorDev.OnHR20Setup((TelridorData_HR20Setup)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(TelridorData_HR20Monitor))
                        {
                            TelridorDev.OnHR20Monitor((TelridorData_HR20Monitor)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(TelridorData_HR20OneSetup))
                        {
                            TelridorDev.OnHR20OneSetup(((TelridorData_HR20OneSetup)Obj).Channel, (TelridorData_HR20OneSetup)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(TelridorData_HR20OneMonitor))
                        {
                            TelridorData_HR20OneMonitor HR20_OneMonitor = (TelridorData_HR20OneMonitor)Obj;
                            TelridorDev.OnHR20OneMonitor(HR20_OneMonitor.Channel, HR20_OneMonitor);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_BusPower))
                        {
                            TelridorDev.OnBusPower((RtuData_BusPower)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_EspModemSetup))
                        {
                            TelridorDev.OnEspModemSetup((RtuData_EspModemSetup)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(RtuData_Display))
                        {
                            TelridorDev.OnDisplay((RtuData_Display)Obj);
                            OK = true;
                        }
                        if (Obj.GetType() == typeof(DeviceData_Setup))
                        {
                            // DeviceData_Setup is the last type checked. An object of an allowed
                            // type that is not listed above leaves OK false and produces no log
                            // entry.
                            TelridorDev.OnSetup((DeviceData_Setup)Obj);
                            OK = true;
                        }
                    }
                    catch (Exception Ex)
                    {
                        // The entry holds only the exception type and message. Execution then
                        // falls through, and the method returns false.
                        OnLog(FileLog_Levels.Alarm, $"[Telridor.Device.PMC] DataRcv ExType={Ex.GetType()} Ex={Ex.Message}\n");
                    }
                }
            }
            return OK;
        }
    }
}
