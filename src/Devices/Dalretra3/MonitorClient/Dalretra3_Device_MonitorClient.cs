using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization;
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
        public Dalretra3_Device DalretraDev { set; get; }
        //==============================================================================================================
        public event Delegate_LConn_ConnState Event_Remote_LConn_ConnState;
        private void OnDevLineConnection(LineConnection_Info LCI)
        {
            Event_Remote_LConn_ConnState?.Invoke(LCI.ConnType, LCI.ConnStr, LCI.State);
        }
        //==============================================================================================================
        public event Delegate_LConn_TxRxCount Event_Remote_LConn_TxRxCount;
        private void OnDevTxRxCount(LineConnection_TxRxCount TRC)
        {
            Event_Remote_LConn_TxRxCount?.Invoke(TRC.TxCount, TRC.RxCount);
        }
        //==============================================================================================================
        public event Delegate_Protocol_Info Event_Remote_Prot_Info;
        private void OnDevProtInfo(Protocol_Info ProtInfo)
        {
            Event_Remote_Prot_Info?.Invoke(ProtInfo);
        }
        //==============================================================================================================
        public Dalretra3_Device_MonitorClient(int NewRcvPort) : base(NewRcvPort)
        {
            OnLog(FileLog_Levels.MESSAGE, String.Format("[Dalretra.Device.PMC] Starting on Port={0} ...\n", NewRcvPort));
        }
        //==============================================================================================================
        private sealed class MonitorDataBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type T = Type.GetType(typeName + ", " + assemblyName);
                if (T == null || !IsAllowed(T)) throw new SerializationException("Type not allowed: " + typeName);
                return T;
            }

            private static bool IsAllowed(Type T)
            {
                if (T.IsArray) return IsAllowed(T.GetElementType());
                if (T.IsGenericType)
                {
                    foreach (Type A in T.GetGenericArguments()) if (!IsAllowed(A)) return false;
                    return T.Namespace == "System.Collections.Generic" || T.GetGenericTypeDefinition() == typeof(Nullable<>);
                }
                if (T.IsPrimitive || T.IsEnum || T == typeof(string) || T == typeof(decimal) || T == typeof(DateTime) || T == typeof(TimeSpan) || T == typeof(DateTimeOffset) || T == typeof(Guid)) return true;
                string NS = T.Namespace ?? "";
                return NS.StartsWith("CommunicLib") || NS.StartsWith("MiscLib");
            }
        }
        //==============================================================================================================
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            bool RedirectYes = base.DataRcv(EP, Data);
            if (RedirectYes == false)
            {
                using (MemoryStream MS = new MemoryStream(Data))
                {
                    try
                    {
                        BinaryFormatter BF = new BinaryFormatter();
                        BF.Binder = new MonitorDataBinder();
                        object RR = BF.Deserialize(MS);

                        if (RR.GetType() == typeof(LineConnection_Info))
                        {
                            LineConnection_Info LCI = (LineConnection_Info)RR;
                            OnDevLineConnection(LCI);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(LineConnection_TxRxCount))
                        {
                            LineConnection_TxRxCount TRC = (LineConnection_TxRxCount)RR;
                            OnDevTxRxCount(TRC);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(Protocol_Info))
                        {
                            Protocol_Info PI = (Protocol_Info)RR;
                            OnDevProtInfo(PI);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_McuStmAppInfo))
                        {
                            DeviceData_McuStmAppInfo MSI = (DeviceData_McuStmAppInfo)RR;
                            DalretraDev.OnMcuStmApp(MSI);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_McuRtt))
                        {
                            DeviceData_McuRtt MRI = (DeviceData_McuRtt)RR;
                            DalretraDev.OnData_McuRtt(MRI);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_McuRtcCalib))
                        {
                            DeviceData_McuRtcCalib RCI = (DeviceData_McuRtcCalib)RR;
                            DalretraDev.OnMcuRtcCalib(RCI);
                            RedirectYes = true;
                        }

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
                            RtuData_BoutPwmSetup BPS = (RtuData_BoutPwmSetup)RR;
                            DalretraDev.OnBout_PwmSetup(BPS);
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
                            RtuData_BinInput BI = (RtuData_BinInput)RR;
                            DalretraDev.OnBinInput(BI);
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
                            RtuData_DallasSetup DallasS = (RtuData_DallasSetup)RR;
                            DalretraDev.OnDallasSetup(DallasS);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_DallasSN))
                        {
                            RtuData_DallasSN DallasSN = (RtuData_DallasSN)RR;
                            DalretraDev.OnDallasConfSN(DallasSN);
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
                            RtuData_HartSetup HartS = (RtuData_HartSetup)RR;
                            DalretraDev.OnHartSetup(HartS);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_HartMonitor))
                        {
                            RtuData_HartMonitor HartM = (RtuData_HartMonitor)RR;
                            DalretraDev.OnHartMonitor(HartM);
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
                            RtuData_BusPower BP = (RtuData_BusPower)RR;
                            DalretraDev.OnBusPower(BP);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_EspModemSetup))
                        {
                            RtuData_EspModemSetup MSup = (RtuData_EspModemSetup)RR;
                            DalretraDev.OnEspModemSetup(MSup);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(RtuData_Display))
                        {
                            RtuData_Display Disp = (RtuData_Display)RR;
                            DalretraDev.OnDisplay(Disp);
                            RedirectYes = true;
                        }

                        if (RR.GetType() == typeof(DeviceData_Setup))
                        {
                            DeviceData_Setup Setup = (DeviceData_Setup)RR;
                            DalretraDev.OnSetup(Setup);
                            RedirectYes = true;
                        }

                        if (RedirectYes == false) OnLog(FileLog_Levels.DEBUG, String.Format("[Dalretra.Device.PMC] DataRcv RR.Type={0}\n", RR.GetType()));
                    }
                    catch (Exception Ex)
                    {
                        OnLog(FileLog_Levels.ERROR, String.Format("[Dalretra.Device.PMC] DataRcv ExType={0} Ex={1}\n", Ex.GetType(), Ex.Message));

                    }
                }
            }

            return RedirectYes;
        }
    } // Dalretra3_Device_MonitorClient
} // Dalretra3
