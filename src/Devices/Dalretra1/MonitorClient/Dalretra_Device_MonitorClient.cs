/*
 * Receives packets from a remote PC, turns each into one object with BinaryFormatter, and routes
 * it by exact runtime type. Line connection state, Tx/Rx counters and protocol info are re-raised
 * as events, and every other recognized type goes to a handler on the linked DalretraDev. The base
 * class sees each packet first, and only packets it declines are deserialized here. DalretraDev
 * must be assigned before device data arrives, and errors are logged as warnings, not thrown.
 */
using CommunicLib.BaseMonitor.Client;
using CommunicLib.Connections;
using CommunicLib.Protocols;
using System;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.AccessControl;
using System.Security.Principal;

using MiscLib.FileLogs;
using System.IO;

using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Display;

namespace CommunicLib.Devices.Dalretra1.MonitorClient
{
    /// <summary>
    /// Клиент удаленного мониторинга. По-этой причине некоторые функции нет!!
    /// </summary>
    public class Dalretra_Device_MonitorClient : Base_MonitorClient
    {
        /// <summary>
        /// Связанный прибор
        /// </summary>
        public Dalretra1_Device DalretraDev { get; set; }

        /// <summary>
        /// Состояние связи - линия
        /// </summary>
        public event Delegate_LConn_ConnState Event_Remote_LConn_ConnState; // Состояние лин. связи
        /// <summary>
        /// Состояние связи - линия
        /// </summary>
        private void OnDevLineConnection(LineConnection_Info LCI)
        {
            // Unpacks the received object into the three delegate arguments; with no subscribers
            // the null-conditional call does nothing.
            Event_Remote_LConn_ConnState?.Invoke(LCI.ConnType, LCI.ConnStr, LCI.State);
        }

        /// <summary>
        /// Удаленный счетчик Tx/Rx
        /// </summary>
        public event Delegate_LConn_TxRxCount Event_Remote_LConn_TxRxCount; // Удаленный счетчик Tx/Rx
        /// <summary>
        /// Удаленный счетчик Tx/Rx
        /// </summary>
        private void OnDevTxRxCount(LineConnection_TxRxCount TRC)
        {
            // Only the two counters are forwarded, so subscribers get the remote side's totals as
            // sent.
            Event_Remote_LConn_TxRxCount?.Invoke(TRC.TxCount, TRC.RxCount);
        }

        /// <summary>
        /// Протокол - информация
        /// </summary>
        public event Delegate_Protocol_Info Event_Remote_Prot_Info; // Протокол - информация
        /// <summary>
        /// Протокол - информация
        /// </summary>
        private void OnDevProtInfo(Protocol_Info ProtInfo)
        {
            // Passes the received object through unchanged.
            Event_Remote_Prot_Info?.Invoke(ProtInfo);
        }

        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="NewRcvPort">Номер порта приема с удаленного ПК</param>
        public Dalretra_Device_MonitorClient(int NewRcvPort) : base(NewRcvPort)
        {
            // Событие - в лог
            OnLog(FileLog_Levels.Info, $"[Dalretra.Device.PMC] Starting on Port={NewRcvPort} ...\n");
        }

        /// <summary>
        /// Есть событие приема данных
        /// </summary>
        /// <param name="EP">Конечная точка параметров телефона</param>
        /// <param name="Data">Принятые данные</param>
        /// <returns>True - рапознано, False - нет</returns>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            // The base class gets the packet first; if it recognizes it, this method returns true
            // without deserializing here.
            if (base.DataRcv(EP, Data)) return true;

            // Stays false on an exception, on an unknown type, or on a PID packet whose channel is
            // not 0 or 1, and that becomes the return value.
            bool Recognized = false;
            
            // Событие - в лог
            OnLog(FileLog_Levels.Dump, $"[Dalretra.Device.PMC] DataRcv Size={Data.Length}\n");
            // The using statement covers the whole try/catch, so the stream is disposed after the
            // catch has run as well.
            using (var MS = new MemoryStream(Data))
            try
            {

                // A new formatter with the custom binder is built for every packet, so no
                // formatter state carries over between calls.
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Binder = new DataRcvBinder();
                // Reads one object from the start of the buffer. Empty or malformed data throws
                // here and ends in the catch below, with false returned.
                object RR = formatter.Deserialize(MS);

                // Общие события
                if (RR.GetType() == typeof(LineConnection_Info))
                { OnDevLineConnection((LineConnection_Info)RR); Recognized = true; }
                // Each check is an exact type comparison, so a subclass of a listed type matches
                // nothing and is logged as unrecognized. The checks are separate ifs, not
                // else-ifs, but a single type can match only one of them.
                if (RR.GetType() == typeof(LineConnection_TxRxCount))
                { OnDevTxRxCount((LineConnection_TxRxCount)RR); Recognized = true; }
                if (RR.GetType() == typeof(Protocol_Info))
                { OnDevProtInfo((Protocol_Info)RR); Recognized = true; }
                
                // STM
                if (RR.GetType() == typeof(DeviceData_McuStmAppInfo))
                { DalretraDev.OnMcuStmApp((DeviceData_McuStmAppInfo)RR); Recognized = true; }
                // This branch and all later ones call through DalretraDev. If it is null, the call
                // throws, the catch logs a warning, and false is returned because Recognized is
                // set only after the call.
                if (RR.GetType() == typeof(DeviceData_McuRtt))
                { DalretraDev.OnData_McuRtt((DeviceData_McuRtt)RR); Recognized = true; }
                // Uses the same pattern as the two branches above: a direct cast and a call, with
                // no channel argument.
                if (RR.GetType() == typeof(DeviceData_McuRtcCalib))
                { DalretraDev.OnMcuRtcCalib((DeviceData_McuRtcCalib)RR); Recognized = true; }
                // Балласт
                if (RR.GetType() == typeof(Dalretra1Data_BallastSetup))
                { DalretraDev.OnBallast((Dalretra1Data_BallastSetup)RR); Recognized = true; }
                // One PID type serves two regulators, and its Channel field picks the target.
                if (RR.GetType() == typeof(DeviceData_McuPID))
                {
                    // For example, Channel=0 goes to OnFanPID and Channel=1 goes to OnBallastPID.
                    // Any other value matches no case, so Recognized stays false and the type is
                    // logged below.
                    switch (((DeviceData_McuPID)RR).Channel)
                    {
                        // Recognized is set only in a matching case, so an unknown channel counts
                        // as unrecognized even though the type matched.
                        case 0: DalretraDev.OnFanPID((DeviceData_McuPID)RR); Recognized = true; break;
                        case 1: DalretraDev.OnBallastPID((DeviceData_McuPID)RR); Recognized = true; break;
                    }
                }
                // Bout
                if (RR.GetType() == typeof(RtuData_BoutSetupOutput))
                {
                    // The cast is done once and reused, so the channel can be read from the object
                    // and passed as a separate argument.
                    var Val = (RtuData_BoutSetupOutput)RR;
                    // The handler gets the channel index along with the object that already
                    // carries it.
                    DalretraDev.OnBoutOne_SetupOutput(Val.Channel, Val);
                    Recognized = true;
                }
                // The external-setup variant follows the same per-channel pattern.
                if (RR.GetType() == typeof(RtuData_BoutExtSetup))
                {
                    // Same cast-then-dispatch pattern as the output setup above.
                    var Val = (RtuData_BoutExtSetup)RR;
                    // Routed by the channel stored in the received object.
                    DalretraDev.OnBoutOne_ExtSetup(Val.Channel, Val);
                    Recognized = true;
                }
                // Auto setup is also routed per channel.
                if (RR.GetType() == typeof(RtuData_BoutAutoSetup))
                {
                    // Same cast-then-dispatch pattern as the output setup above.
                    var Val = (RtuData_BoutAutoSetup)RR;
                    // Routed by the channel stored in the received object.
                    DalretraDev.OnBoutOne_AutoSetup(Val.Channel, Val);
                    Recognized = true;
                }
                // PWM setup is the one Bout message that is not per channel.
                if (RR.GetType() == typeof(RtuData_BoutPwmSetup))
                {
                    // Same single cast as the other Bout branches.
                    var Val = (RtuData_BoutPwmSetup)RR;
                    // Unlike the other Bout branches, the object is passed without a channel
                    // argument.
                    DalretraDev.OnBout_PwmSetup(Val);
                    Recognized = true;
                }
                // Bin
                if (RR.GetType() == typeof(RtuData_BinSetup))
                {
                    // Bin messages follow the per-channel pattern used for Bout.
                    var Val = (RtuData_BinSetup)RR;
                    // Routed by the channel stored in the received object.
                    DalretraDev.OnBinSetup(Val.Channel, Val);
                    Recognized = true;
                }
                // Input values are routed per channel as well.
                if (RR.GetType() == typeof(RtuData_BinInputVolume))
                {
                    // Same cast-then-dispatch pattern as the Bin setup above.
                    var Val = (RtuData_BinInputVolume)RR;
                    // Routed by the channel stored in the received object.
                    DalretraDev.OnBinInputVolume(Val.Channel, Val);
                    Recognized = true;
                }
                // Dallas
                if (RR.GetType() == typeof(RtuData_DallasSetup))
                {
                    // Dallas setup covers the whole bus, so no channel is passed.
                    DalretraDev.OnDallasSetup((RtuData_DallasSetup)RR);
                    Recognized = true;
                }
                if (RR.GetType() == typeof(RtuData_DallasSN))
                {
                    // The serial-number list is also handled as a whole.
                    DalretraDev.OnDallasConfSN((RtuData_DallasSN)RR);
                    Recognized = true;
                }
                if (RR.GetType() == typeof(RtuData_DallasOneValue))
                {
                    // A single sensor value is routed by its channel.
                    var Val = (RtuData_DallasOneValue)RR;
                    // The channel comes from the received object.
                    DalretraDev.OnDallasOneValue(Val.Channel, Val);
                    Recognized = true;
                }                    
                // Hart
                if (RR.GetType() == typeof(RtuData_HartSetup))
                {
                    // The Hart setup and monitor messages for the whole module go to handlers
                    // without a channel argument.
                    DalretraDev.OnHartSetup((RtuData_HartSetup)RR);
                    Recognized = true;
                }
                if (RR.GetType() == typeof(RtuData_HartMonitor))
                {
                    // Same whole-module pattern as the Hart setup above.
                    DalretraDev.OnHartMonitor((RtuData_HartMonitor)RR);
                    Recognized = true;
                }
                if (RR.GetType() == typeof(RtuData_HartOneSetup))
                {
                    // Per-channel Hart data uses the same cast-then-dispatch pattern as Bout and
                    // Bin.
                    var Val = (RtuData_HartOneSetup)RR; 
                    // Routed by the channel stored in the received object.
                    DalretraDev.OnHartOneSetup(Val.Channel, Val);
                    Recognized = true;
                }
                if (RR.GetType() == typeof(RtuData_HartOneMonitor))
                {
                    // Same per-channel pattern as the Hart one-channel setup above.
                    var Val = (RtuData_HartOneMonitor)RR;
                    // Routed by the channel stored in the received object.
                    DalretraDev.OnHartOneMonitor(Val.Channel, Val);
                    Recognized = true;
                }
                // BusPower
                if(RR.GetType() == typeof(RtuData_BusPower))
                { DalretraDev.OnBusPower((RtuData_BusPower)RR); Recognized = true; }
                // EspModem
                if(RR.GetType() == typeof(RtuData_EspModemSetup))
                { DalretraDev.OnEspModemSetup((RtuData_EspModemSetup)RR); Recognized = true; }
                // Display
                if (RR.GetType() == typeof(RtuData_Display))
                { DalretraDev.OnDisplay((RtuData_Display)RR); Recognized = true; }
                
                // Для тестов
                if (RR.GetType() == typeof(DeviceData_Setup))
                { DalretraDev.OnSetup((DeviceData_Setup)RR); Recognized = true; }

                // A packet that deserialized but matched no branch is logged with its full type
                // name and not treated as an error.
                if (!Recognized) OnLog(FileLog_Levels.Warning, $"[Dalretra.Device.PMC] DataRcv RR.Type={RR.GetType()}\n");
            }
            catch (Exception Ex)
            {
                // Catches deserialization failures and any exception thrown by a handler or event
                // subscriber, so a bad packet never leaves this method.
                OnLog(FileLog_Levels.Warning, $"[Dalretra.Device.PMC] DataRcv ExType={Ex.GetType()} Ex={Ex.Message}\n");
            }

            // True only when one dispatch call finished without throwing.
            return Recognized;
        }
    }
}
