/*
 * Exchanges objects with a monitor server over the base transport. Outgoing objects are serialized
 * with BinaryFormatter and sent to ServerEP. Incoming data goes first to the base class, and only
 * data it does not claim is decoded here into server or client info events. The constructor fixes
 * the ports and a loopback server endpoint and builds the registration record. RegisterCheck,
 * called repeatedly, keeps that registration alive. Each request helper wraps a single
 * request-type code in a BaseMonitor_Request object.
 */
using MiscLib.Misc;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Formatters.Binary;

namespace CommunicLib.BaseMonitor.Client
{
    #region ENUMS
    #endregion ENUMS


    public class Base_MonitorClient : BaseMonitor , IDisposable
    {
        private IPEndPoint _ServerEP;
        public IPEndPoint ServerEP { get { return _ServerEP; } set { _ServerEP = value; } }

        public BaseMonitorServerInfo BMSI { get; set; }

        /// <summary>
        /// Record sent by the parameterless Send_Register. It is built once in the constructor, so
        /// its LocalDT is the construction time, not the send time.
        /// </summary>
        public BaseMonitorClientRegister BMC_RegisterInfo { get; set; }


        /// <summary>
        /// Raised when a datagram not taken by the base class deserializes to exactly
        /// BaseMonitorClientInfo.
        /// </summary>
        public event Delegate_BaseMonitor_ClientInfo Event_CI;
        private void OnRemoteInfo(BaseMonitorClientInfo BRI) { Event_CI?.Invoke(BRI); }

        [Obsolete("Asi to je nepotrebny event na strane clienta.")]
        public event Delegate_BaseMonitor_ClientInfo_Data Event_CI_Data;
        /// <summary>
        /// Called for every datagram the base class did not handle, before any decoding, so
        /// listeners see the raw bytes even when deserialization later fails.
        /// </summary>
        protected virtual void OnCIData(BaseMonitorClientInfo RI, byte[] Data) { Event_CI_Data?.Invoke(RI, Data); }

        public event Delegate_BaseMonitor_ServerInfo Event_ServerInfo;
        protected virtual void OnBaseMonitorServerInfo(BaseMonitorServerInfo BMSI) { Event_ServerInfo?.Invoke(BMSI); }

        /// <summary>
        /// Opens the link if it is closed, and re-registers only if it is open afterwards and
        /// RxLastTime has reached 15 seconds. For example, 14 s skips the send, while 15 s or more
        /// resends BMC_RegisterInfo.
        /// </summary>
        public void RegisterCheck()
        {
            if (!IsOpen()) Open();
            if (IsOpen())
            {
                if (RxLastTime >= new TimeSpan(0, 0, 15))
                {
                    Send_Register();
                }
            }
        }

        /// <summary>
        /// Serializes the whole object graph into a byte array and passes it with ServerEP to the
        /// base Send. BinaryFormatter throws for a type not marked serializable, so callers must
        /// pass serializable objects.
        /// </summary>
        public bool Send(object StructData)
        {
            byte[] D;
            BinaryFormatter BF = new BinaryFormatter();
            using (MemoryStream MS = new MemoryStream())
            {
                BF.Serialize(MS, StructData);
                D = MS.ToArray();
            }
            OnLog(MiscLib.FileLogs.FileLog_Levels.Trace, $"[BMC] Send to ServerEP {ServerEP} Size={D.Count()} ...\n");
            return (Send(ServerEP, D) != D.Count());
        }

        public bool Send_Register(BaseMonitorClientRegister BPR)
        {
            // Logs how long it has been since the last receive, which is the value RegisterCheck
            // compares against 15 seconds.
            OnLog(MiscLib.FileLogs.FileLog_Levels.Trace, $"[BMC] Send Register RxLastTime={MiscLib.Calendars.NSF2K.TimeSpan2String(RxLastTime)} ...\n");
            return Send(BPR);
        }

        public bool Send_Register()
        {
            return Send_Register(BMC_RegisterInfo);
        }

        public bool Send_ServerRefresh()
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Trace, $"[BMC] Send ServerRefresh ...\n");
            BaseMonitor_Request BMR = new BaseMonitor_Request { RequestType = BaseMonitor_RequestTypes.Server_Refresh };
            return  Send(BMR);
        }


        public bool Send_ClientsClear()
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Trace, $"[BMC] Send Clear ...\n");
            BaseMonitor_Request BMR = new BaseMonitor_Request { RequestType = BaseMonitor_RequestTypes.Clients_Clear };
            return Send(BMR);
        }

        public bool Send_ClientsRefresh()
        {
            OnLog(MiscLib.FileLogs.FileLog_Levels.Trace, $"[BMC] Send ClientsRefresh ...\n");
            BaseMonitor_Request BMR = new BaseMonitor_Request { RequestType = BaseMonitor_RequestTypes.Clients_Refresh };
            return Send(BMR);
        }


        /// <summary>
        /// Gives the base class the first chance at the data and returns at once if it claims it.
        /// Otherwise the bytes are deserialized with DataRcvBinder as the binder, and the method
        /// returns true only for the two known info types. Deserialization errors are logged and
        /// the result stays false.
        /// </summary>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            bool DataRcved = base.DataRcv(EP, Data);
            if (DataRcved == false)
            {
                // A fresh record is built per datagram, so its count and time describe only this
                // datagram.
                BaseMonitorClientInfo BRT = new BaseMonitorClientInfo();   
                BRT.TotalRcvCount += Data.Count();
                BRT.LastRcvDataDTS = DateTime.Now;
                OnCIData(BRT, Data);
                using (MemoryStream MS = new MemoryStream(Data))
                {
                    try
                    {
                        BinaryFormatter BF = new BinaryFormatter() { Binder = new DataRcvBinder() };
                        object O = BF.Deserialize(MS);
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[BMC] DataRcv Type={O.GetType()} Size={MS.Length}\n");
                        // The comparison is on the exact runtime type, so an object of a derived
                        // class matches neither branch.
                        if (O.GetType() == typeof(BaseMonitorServerInfo))
                        {
                            OnBaseMonitorServerInfo(O as BaseMonitorServerInfo);
                            DataRcved = true;
                        }
                        if (O.GetType() == typeof(BaseMonitorClientInfo))
                        {
                            OnRemoteInfo(O as BaseMonitorClientInfo);
                            DataRcved = true;
                        }
                        // Known-type objects set DataRcved, so reaching this log means the payload
                        // decoded to some other type.
                        if(DataRcved == false) OnLog(MiscLib.FileLogs.FileLog_Levels.Debug, $"[BaseMonitorClient] DataRcv NoKnown\n");
                    }
                    catch (Exception Ex)
                    {
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[BMC] DataRcv ExType={Ex.GetType()} Ex={Ex.Message}\n");
                    }
                }
            }
            return DataRcved;
        }

        public Base_MonitorClient(int NewRcvPort)
        {
            RcvUdpPort = NewRcvPort;
            SndUdpPort = 11011;
            ServerEP = MiscNetwork.CreateIPEndPoint("127.0.0.1:11000");
            // The receive port is stored in the record too, together with the product name and
            // version from Windows Forms, so the register message carries where this client
            // listens.
            BMC_RegisterInfo = new BaseMonitorClientRegister
                               {
                               LocalDT = DateTime.Now,
                               RcvUdpPort = NewRcvPort,
                               ProductName = System.Windows.Forms.Application.ProductName,
                               ProductVersion = System.Windows.Forms.Application.ProductVersion
                               };
        }

        public override void Dispose()
        {
            // Closes the link before the base class disposes its own resources.
            Close();
            base.Dispose();
        }
    }
}
