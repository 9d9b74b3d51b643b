/*
 * Receives serialized monitor messages from a remote device server and turns each one into a local
 * event or a call on the attached Dalretra3_Device. DataRcv first offers the raw bytes to the base
 * client. Bytes the base client leaves unhandled are deserialized with BinaryFormatter through
 * DataRcvBinder, and the exact runtime type of the resulting object picks one branch. Connection
 * and protocol messages are re-raised as the Event_Remote_* events, while device data goes to
 * DalretraDev, which must be assigned before such data arrives. The returned flag tells the caller
 * whether the message was consumed.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

using MiscLib;
using MiscLib.FileLogs;

using CommunicLib.Protocols;
using CommunicLib.Connections;
using CommunicLib.BaseMonitor.Client;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.Dalretra1.Monitor;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Ain;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Display;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuSetup;

namespace CommunicLib.Devices.Dalretra3.MonitorClient
{
    public class Dalretra3_Device_MonitorClient : Base_MonitorClient
    {
        /// <summary>
        /// Target of every device-data branch in DataRcv. It is not null-checked there, so a device
        /// message that arrives while it is unset throws inside the try and is only logged.
        /// </summary>
        public Dalretra3_Device DalretraDev { set; get; }
        //==============================================================================================================
        public event Delegate_LConn_ConnState Event_Remote_LConn_ConnState;
        /// <summary>
        /// Unpacks the received LineConnection_Info into the three arguments of
        /// Event_Remote_LConn_ConnState, the same three fields the server packed. The
        /// null-conditional invoke makes this a no-op when nobody has subscribed.
        /// </summary>
        private void OnDevLineConnection(LineConnection_Info LCI)
        {
            Event_Remote_LConn_ConnState?.Invoke(LCI.ConnType, LCI.ConnStr, LCI.State);
        }
        //==============================================================================================================
        public event Delegate_LConn_TxRxCount Event_Remote_LConn_TxRxCount;
        /// <summary>
        /// Does the same unpacking for the two counters and forwards them in Tx, Rx order.
        /// </summary>
        private void OnDevTxRxCount(LineConnection_TxRxCount TRC)
        {
            Event_Remote_LConn_TxRxCount?.Invoke(TRC.TxCount, TRC.RxCount);
        }
        //==============================================================================================================
        public event Delegate_Protocol_Info Event_Remote_Prot_Info;
        /// <summary>
        /// Forwards the whole Protocol_Info object, unlike the two handlers above, which split
        /// their message into fields.
        /// </summary>
        private void OnDevProtInfo(Protocol_Info ProtInfo)
        {
            Event_Remote_Prot_Info?.Invoke(ProtInfo);
        }
        //==============================================================================================================
        public Dalretra3_Device_MonitorClient(int NewRcvPort) : base(NewRcvPort)
        {
            // NewRcvPort goes to the base client unchanged; this line only records it in the log.
            OnLog(FileLog_Levels.MESSAGE, String.Format("[Dalretra.Device.PMC] Starting on Port={0} ...\n", NewRcvPort));
        }
        //==============================================================================================================
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            // The base client gets first claim, and when it returns true the bytes are not
            // deserialized here at all.
            bool RedirectYes = base.DataRcv(EP, Data);
            if (RedirectYes == false)
            {
                // The using block disposes the stream whether deserialization succeeds or throws.
                using (MemoryStream MS = new MemoryStream(Data))
                {
                    try
                    {
                        BinaryFormatter BF = new BinaryFormatter();
                        // The binder is assigned before Deserialize, so the formatter resolves
                        // every type named in the stream through DataRcvBinder.
                        BF.Binder = new DataRcvBinder();
                        object RR = BF.Deserialize(MS);

                        // Each branch compares exact runtime types, so a subclass of a listed type
                        // matches none of them. Because one object has only one type, at most one
                        // branch runs, and the order of the checks does not change the result.
                        if (RR.GetType() == typeof(LineConnection_Info))
                        {
                            OnDevLineConnection((LineConnection_Info)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(LineConnection_TxRxCount))
                        {
                            OnDevTxRxCount((LineConnection_TxRxCount)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(Protocol_Info))
                        {
                            OnDevProtInfo((Protocol_Info)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_McuStmAppInfo))
                        {
                            DalretraDev.OnMcuStmApp((DeviceData_McuStmAppInfo)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_McuRtt))
                        {
                            DalretraDev.OnData_McuRtt((DeviceData_McuRtt)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_McuRtcCalib))
                        {
                            DalretraDev.OnMcuRtcCalib((DeviceData_McuRtcCalib)RR);
                            RedirectYes = true;
                        }

                        // Setup messages are first stored into the device's Data, cast to
                        // Dalretra3Data, and only then passed to the handler. If Data holds some
                        // other type, the cast throws, the handler is skipped, and control ends in
                        // the catch below.
                        if (RR.GetType() == typeof(Dalretra3Data_InvFanSetup))
                        {
                            ((Dalretra3Data)DalretraDev.Data).InvFan_Setup = (Dalretra3Data_InvFanSetup)RR;
                            DalretraDev.OnInvFanSetup((Dalretra3Data_InvFanSetup)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(Dalretra3Data_SwitchFanSetup))
                        {
                            ((Dalretra3Data)DalretraDev.Data).SwitchFan_Setup = (Dalretra3Data_SwitchFanSetup)RR;
                            DalretraDev.OnSwitchFanSetup((Dalretra3Data_SwitchFanSetup)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(Dalretra3Data_BallastSetup))
                        {
                            ((Dalretra3Data)DalretraDev.Data).Ballast_Setup = (Dalretra3Data_BallastSetup)RR;
                            DalretraDev.OnBallastSetup((Dalretra3Data_BallastSetup)RR);
                            RedirectYes = true;
                        }

                        // The three PID messages share one type and are told apart only by
                        // Channel: 0 goes to OnInvFan_PID, 1 to OnSwitchFan_PID and 2 to
                        // OnBallast_PID. Any other value, for example 3, matches no case, leaves
                        // RedirectYes false and is logged at DEBUG below.
                        if (RR.GetType() == typeof(DeviceData_McuPID))
                        {
                            DeviceData_McuPID MPID = (DeviceData_McuPID)RR;
                            switch (MPID.Channel)
                            {
                                case 0: DalretraDev.OnInvFan_PID(MPID); RedirectYes = true; break;
                                case 1: DalretraDev.OnSwitchFan_PID(MPID); RedirectYes = true; break;
                                case 2: DalretraDev.OnBallast_PID(MPID); RedirectYes = true; break;
                            };
                        }

                        // Per-channel messages carry their own Channel field. It is read back from
                        // the object and passed alongside it, because the server sends only the
                        // object and not its handler's channel argument.
                        if (RR.GetType() == typeof(RtuData_BoutSetupOutput))
                        {
                            RtuData_BoutSetupOutput BSO = (RtuData_BoutSetupOutput)RR;
                            DalretraDev.OnBoutOne_SetupOutput(BSO.Channel, BSO);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_BoutExtSetup))
                        {
                            RtuData_BoutExtSetup BES = (RtuData_BoutExtSetup)RR;
                            DalretraDev.OnBoutOne_ExtSetup(BES.Channel, BES);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_BoutPwmSetup))
                        {
                            DalretraDev.OnBout_PwmSetup((RtuData_BoutPwmSetup)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_BoutAutoSetup))
                        {
                            RtuData_BoutAutoSetup BAS = (RtuData_BoutAutoSetup)RR;
                            DalretraDev.OnBoutOne_AutoSetup(BAS.Channel, BAS);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_BinInput))
                        {
                            DalretraDev.OnBinInput((RtuData_BinInput)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_BinVolumeSetup))
                        {
                            RtuData_BinVolumeSetup BVS = (RtuData_BinVolumeSetup)RR;
                            DalretraDev.OnBinVolumeSetup(BVS.Channel, BVS);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RTUData_AinInput))
                        {
                            RTUData_AinInput AI = (RTUData_AinInput)RR;
                            DalretraDev.OnAinInput(AI.Channel, AI);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_DallasSetup))
                        {
                            DalretraDev.OnDallasSetup((RtuData_DallasSetup)RR);
                            RedirectYes = true;
                        }

                        // Every RtuData_DallasSN goes to OnDallasConfSN. The server sends both its
                        // DallasConfSN and DallasFindSN events as this same type, so both kinds
                        // arrive here.
                        if (RR.GetType() == typeof(RtuData_DallasSN))
                        {
                            DalretraDev.OnDallasConfSN((RtuData_DallasSN)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_DallasOneValue))
                        {
                            RtuData_DallasOneValue DallasOV = (RtuData_DallasOneValue)RR;
                            DalretraDev.OnDallasOneValue(DallasOV.Channel, DallasOV);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_HartSetup))
                        {
                            DalretraDev.OnHartSetup((RtuData_HartSetup)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_HartMonitor))
                        {
                            DalretraDev.OnHartMonitor((RtuData_HartMonitor)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_HartOneSetup))
                        {
                            RtuData_HartOneSetup HartOS = (RtuData_HartOneSetup)RR;
                            DalretraDev.OnHartOneSetup(HartOS.Channel, HartOS);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_HartOneMonitor))
                        {
                            RtuData_HartOneMonitor HartOM = (RtuData_HartOneMonitor)RR;
                            DalretraDev.OnHartOneMonitor(HartOM.Channel, HartOM);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_BusPower))
                        {
                            DalretraDev.OnBusPower((RtuData_BusPower)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_EspModemSetup))
                        {
                            DalretraDev.OnEspModemSetup((RtuData_EspModemSetup)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_Display))
                        {
                            DalretraDev.OnDisplay((RtuData_Display)RR);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_Setup))
                        {
                            DalretraDev.OnSetup((DeviceData_Setup)RR);
                            RedirectYes = true;
                        }

                        // Unmatched types are only logged at DEBUG and the method returns false. A
                        // message type sent by the server without a branch here is therefore
                        // dropped without an error.
                        if (RedirectYes == false) OnLog(FileLog_Levels.DEBUG, String.Format("[Dalretra.Device.PMC] DataRcv RR.Type={0}\n", RR.GetType()));
                    }
                    catch (Exception Ex)
                    {
                        // Deserialization, binder, cast and handler exceptions all end here, and
                        // only their type and message are logged. Each branch sets RedirectYes
                        // only after its handler returns, so a handler that throws leaves the
                        // result false.
                        OnLog(FileLog_Levels.ERROR, String.Format("[Dalretra.Device.PMC] DataRcv ExType={0} Ex={1}\n", Ex.GetType(), Ex.Message));

                    }
                }
            }

            return RedirectYes;
        }
    } // Dalretra3_Device_MonitorClient
} // Dalretra3
