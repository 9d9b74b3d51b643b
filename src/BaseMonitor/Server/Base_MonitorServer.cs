/*
 * Runs a UDP monitoring server that registers clients from serialized BaseMonitorClientRegister
 * packets, tracks traffic per client and pushes serialized status objects back to every registered
 * client. Incoming bytes enter through DataRcv. They are deserialized with a binder that limits
 * which types may be created, and then either register a client, answer a request or are only
 * counted. Outgoing data goes through Send(Object), which serializes once and sends to a snapshot
 * of ListClientInfo taken under ListClientInfoLock. Open starts a background thread that
 * periodically broadcasts server and client info and calls the overridable Interval hook, and
 * Close stops that thread before closing the base.
 */
using System;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using System.Threading;

using MiscLib.FileLogs;
using MiscLib.PrivateRAM;


namespace CommunicLib.BaseMonitor.Server
{
    public class Base_MonitorServer : BaseMonitor
    {
        /// <summary>
        /// Four minutes (240000 ms) pass between the monitor thread's periodic heartbeat log
        /// entries.
        /// </summary>
        const int BMS_TerminalInterval = 1000 * 60 * 4;
        /// <summary>
        /// Eight seconds pass between broadcasts of server and client info. Because the loop sleeps
        /// 2000 ms per pass, each broadcast actually follows the previous one by 8 to about 10
        /// seconds.
        /// </summary>
        const int BMS_ProductInfoInterval = 1000 * 8;
        /// <summary>
        /// Milliseconds between calls to Interval; the constructor sets 1000. The monitor loop only
        /// checks it every 2000 ms, so any value under about 2000 still gives roughly one call per
        /// pass.
        /// </summary>
        public int EventInterval { get; set; }

        /// <summary>
        /// This hook is called on the monitor thread, not the caller's thread, each time
        /// EventInterval has elapsed. It is empty here so derived servers can add periodic work.
        /// </summary>
        public virtual void Interval() { }

        #region ThreadMonitor  *********************************************************************************************
        Thread ThreadMonitor;
        /// <summary>
        /// ThreadMonitorStop sets this to true, and the loop in ThreadMonitorBody ends after its
        /// current pass.
        /// </summary>
        bool ThreadMonitorExit;
        private void ThreadMonitorStart()
        {
            OnLog(FileLog_Levels.Debug, string.Format("[BMS] ThreadMonitorStart ...\n"));
            try
                {
                ThreadMonitor = new Thread(ThreadMonitorBody);
                // The invariant culture keeps formatting on the monitor thread independent of the
                // machine's regional settings.
                ThreadMonitor.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
                ThreadMonitor.CurrentUICulture = System.Globalization.CultureInfo.InvariantCulture;
                ThreadMonitor.Start();
                OnLog(FileLog_Levels.Debug, string.Format("[BMS] ThreadMonitorStart Started ...\n"));
                }
                catch (Exception Ex)
                {
                OnLog(FileLog_Levels.Error, string.Format("[BMS] ThreadMonitorStart ExType={0} Ex={1}\n", Ex.GetType(), Ex.Message));
                ThreadMonitor.Abort();
                }
        }
        private void ThreadMonitorStop()
        {
            Stopwatch SW = new Stopwatch();
            SW.Start();
            OnLog(FileLog_Levels.Debug, string.Format("[BMS] ThreadMonitorStop ...\n"));
            // Sets the exit flag, then waits while the thread finishes its current 2000 ms sleep;
            // once 15 seconds have passed, the thread is aborted.
            ThreadMonitorExit = true;
            while (ThreadMonitor?.IsAlive == true)
            {
                if (SW.ElapsedMilliseconds > 15000)
                {
                    ThreadMonitor.Abort();
                }
            }
        }
        private void ThreadMonitorBody()
        {
            OnLog(FileLog_Levels.Info, string.Format("[BMS] ThreadMonitorBody starting ...\n"));
            var SWSend = Stopwatch.StartNew();
            var SWEvent = Stopwatch.StartNew();
            var SWInfo = Stopwatch.StartNew();
            ThreadMonitorExit = false;
            // The first pass waits 4000 ms, but the stopwatches are already running, so all
            // intervals count from thread start.
            Thread.Sleep(4000);
            do
            {
                // Broadcasts only when at least one client is registered. Send_BaseClientInfo here
                // sends only the first registered client's info, not every client's.
                if (SWSend.ElapsedMilliseconds >= BMS_ProductInfoInterval)
                {
                    SWSend.Restart();
                    if (SomeClient())
                    {
                        Send_ServerInfo();
                        Send_BaseClientInfo(ListClientInfo[0]);
                    }
                }

                if (SWEvent.ElapsedMilliseconds >= EventInterval)
                {
                    SWEvent.Restart();
                    Interval();
                }

                if (SWInfo.ElapsedMilliseconds >= BMS_TerminalInterval)
                {
                    SWInfo.Restart();
                    OnLog(FileLog_Levels.Info, string.Format("[BMS] ThreadMonitorBody LogSW ...\n"));
                }


                // This sleep sets the pass period: each check above runs at most once every 2000
                // ms, which limits how often Interval and the broadcasts can run.
                Thread.Sleep(2000);
            } while (ThreadMonitorExit == false);
            OnLog(FileLog_Levels.Warn, string.Format("[BMS] ThreadMonitorBody Exit ...\n"));
        }
        #endregion ********************************************************************************************************


        #region Public Prop *********************************************************************************************
        /// <summary>
        /// Setting a non-null FileLog subscribes Handler_FLog_Message, so every message that log
        /// raises is also sent to all registered clients.
        /// </summary>
        public FileLog FLog
        {
            get => _FLog;
            set
            {
                _FLog = value;
                if (value != null)
                    value.Event_Message += Handler_FLog_Message;
            }
        }
        /// <summary>
        /// This property is write-only; the value is stored in the info object that Send_ServerInfo
        /// broadcasts.
        /// </summary>
        public string ApplicationName { set => BMS_Info.ApplicationName = value; }
        /// <summary>
        /// Its SizeGet result is copied into the server info before every Send_ServerInfo
        /// broadcast.
        /// </summary>
        public RamPrivater PrivRam;
        private BaseMonitorServerInfo BMS_Info { get; set; }
        #endregion ******************************************************************************************************

        #region Public Parameters *****************************************************************************************
        /// <summary>
        /// Holds the registered clients. Additions and clears happen under ListClientInfoLock, and
        /// the monitor thread broadcasts the info of the client at index 0.
        /// </summary>
        public List<BaseMonitorClientInfo> ListClientInfo { get; set; }
        #endregion ****************************************************************************************************

        #region Public Events
        public event Delegate_BaseMonitor_ClientInfo_Count Event_CI_Count;
        /// <summary>
        /// Raised after a new client is added, with a count that already includes it, e.g. 1 for
        /// the first registration.
        /// </summary>
        protected virtual void OnNewRI(BaseMonitorClientInfo RI)
        {
            Event_CI_Count?.Invoke(RI, ListClientInfo.Count);
        }
        public event Delegate_BaseMonitor_ClientInfo_Data Event_CI_Data;
        /// <summary>
        /// Raised for every packet from a host whose address matches a registered client, including
        /// the registration packet itself.
        /// </summary>
        protected virtual void OnRIDataRcv(BaseMonitorClientInfo RI, byte[] Data)
        {
            Event_CI_Data?.Invoke(RI, Data);
        }
        #endregion

        #region public Functions ******************************************************************************************
        /// <summary>
        /// call first
        /// </summary>
        public override bool Open() 
        {
            OnLog(FileLog_Levels.Debug, string.Format("[BMS] Open ...\n"));
            var Status = base.Open();
            // The thread starts after base.Open whatever status the base returns, and the caller
            // gets the base's status.
            ThreadMonitorStart();
            return Status;
        }
        /// <summary>
        /// call last
        /// </summary>
        public override bool Close()
        {
            // The monitor thread calls Send, so it is stopped (or aborted after 15 seconds) before
            // the base is closed.
            ThreadMonitorStop();
            return base.Close();
        }

        /// <summary>
        ///  if some client exist return true else false
        ///  if not exist client return false;
        /// </summary>
        public bool SomeClient() 
        {
            return ListClientInfo.Count > 0;
        }
        /// <summary>
        /// Send Data to client
        /// </summary>
        /// <param name="RI"></param>
        /// <param name="SndBuffer"></param>
        public bool Send(BaseMonitorClientInfo RI, byte[] SndBuffer)
        {
            // Sends to the client's address on the receive port it announced at registration, not
            // the source port its packets came from.
            var EP = new IPEndPoint(RI.EP.Address, RI.RcvUdpPort);
            var Len = Send(EP, SndBuffer);
            // Counts the whole buffer length as sent, regardless of the length Send reports.
            RI.TotalSndCount += SndBuffer.Count();

            return (Len != SndBuffer.Count());
        }
        /// <summary>
        /// send struct data to all registered clients
        /// </summary>
        /// <param name="StructData"></param>
        public bool Send(Object StructData)
        {
            bool Status = false;
            if (SomeClient())
            {
                byte[] SndData;
                // The object is serialized once, and the same bytes go to every client.
                BinaryFormatter BF = new BinaryFormatter();
                using (MemoryStream ms = new MemoryStream())
                {
                    BF.Serialize(ms, StructData);
                    SndData = ms.ToArray();
                }

                BaseMonitorClientInfo[] Clients;
                // Copies the list under the lock so that registrations or clears during the sends
                // don't change the collection being enumerated.
                lock (ListClientInfoLock)
                    Clients = ListClientInfo.ToArray();
                foreach (var RI in Clients)
                {
                    if (Send(RI, SndData))
                        Status = true;
                }
            }
            return Status;
        }
        /// <summary>
        /// Send Message to all Client
        /// </summary>
        /// <param name="MM"></param>
        public bool Send_Message(FileLogMessage MM) 
        {
            return Send(MM);
        }
        /// <summary>
        /// Send ServerInfo to all Client
        /// </summary>

        public bool Send_ServerInfo()
        {
            OnLog(FileLog_Levels.Info, $"[BMS] Send ServerInfo ...\n");
            // Refreshes the memory size and local time so each broadcast carries current values.
            BMS_Info.PrivateRAM = PrivRam.SizeGet();
            BMS_Info.LocalDT = DateTime.Now;
            return Send(BMS_Info);
        }
        /// <summary>
        /// Send ClientsInfo to all Client
        /// </summary>
        /// <param name="BMCI"></param>
        public bool Send_BaseClientInfo(BaseMonitorClientInfo BMCI)
        {
            OnLog(FileLog_Levels.Info, string.Format("[BMS] Send ClientInfo ...\n"));
            return Send(BMCI);
        }

        /// <summary>
        /// Handles one received datagram: it deserializes the data, acts on registration or request
        /// types, then updates the traffic statistics for the sender's host.
        /// </summary>
        public override bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            bool Status = false;

            OnLog(FileLog_Levels.Info, $"[BMS] DataRcv EP {EP} Client.Count={ListClientInfo.Count}\n");

            using (MemoryStream stream = new MemoryStream(Data))
            {
                try
                {
                    // RcvBinder rejects disallowed types with a SerializationException. The catch
                    // below logs it, and the sender tracking after the using block still runs.
                    var S = new BinaryFormatter() { Binder = new RcvBinder() }.Deserialize(stream);
                    if (S.GetType() == typeof(BaseMonitorClientRegister)) // for register client
                    {
                        BaseMonitorClientRegister BMCR = (BaseMonitorClientRegister)S;
                            // A client is identified by sender address plus announced receive
                            // port, so two clients on one host with different ports are registered
                            // separately. A repeat registration reuses the existing entry.
                            var RI = ListClientInfo.Find(R => R.EP.Address.Equals(EP.Address) && R.RcvUdpPort == BMCR.RcvUdpPort);
                        if (RI == null)
                        {
                            RI = new BaseMonitorClientInfo()
                                 {
                                 EP = EP,
                                 RcvUdpPort = BMCR.RcvUdpPort,
                                 ProductName = BMCR.ProductName,
                                 ProductVersion = BMCR.ProductVersion
                                 };
                            lock (ListClientInfoLock)
                                ListClientInfo.Add(RI);
                            OnLog(FileLog_Levels.Debug, $"[BMS] Add CI {RI} Count={ListClientInfo.Count}\n");
                            OnNewRI(RI);
                        }
                        // Send back ServerInfo
                        Send_ServerInfo();
                        // Send back Clients Info
                        Send_BaseClientInfo(RI);
                        // The two replies just sent are broadcast to all registered clients, not
                        // only to the client that registered.
                        Status = true;
                    }

                    if (S.GetType() == typeof(BaseMonitor_Request)) // Request
                    {
                        // An unknown request type makes RequestProcess throw
                        // NotImplementedException, which is caught and logged below, leaving
                        // Status false.
                        RequestProcess((BaseMonitor_Request)S);
                        Status = true;
                    }
                }
                catch (Exception Ex)
                {
                    OnLog(FileLog_Levels.Error, "[BMS] DataRcv Ex=" + Ex.Message + "\n");
                }
            }
            // This lookup matches on address only, so the statistics go to the first registered
            // client on that host, and its EP is replaced by the latest sender endpoint.
            var RInfo = ListClientInfo.Find(R => R.EP.Address.Equals(EP.Address));
            if (RInfo != null)
            {
                RInfo.EP = EP;
                RInfo.LastRcvDataDTS = DateTime.Now;
                RInfo.TotalRcvCount += Data.Count();
                OnRIDataRcv(RInfo, Data);
                // base.DataRcv is reached only for hosts that match a registered client.
                base.DataRcv(EP, Data);
            }
            else
            {
                OnLog(FileLog_Levels.Error, "[BMS] Rcv data from NoRegistered host!!!\n");
            }
            return Status;
        }

        private void RequestProcess(BaseMonitor_Request R)
        {

            OnLog(FileLog_Levels.Debug, string.Format("[BMS] RequestProcess {0}\n", R));
            switch (R.RequestType)
            {
                case BaseMonitor_RequestTypes.Server_Refresh:
                    Send_ServerInfo();
                    break;

                case BaseMonitor_RequestTypes.Clients_Clear:
                    // Clearing removes every registration; clients must register again before they
                    // receive broadcasts.
                    lock (ListClientInfoLock)
                        ListClientInfo.Clear();
                    break;

                case BaseMonitor_RequestTypes.Clients_Refresh:
                    // Each call broadcasts one client's info to all clients, so n clients produce
                    // n broadcasts of n recipients each.
                    foreach (var CI in ListClientInfo)
                    {
                        Send_BaseClientInfo(CI);
                    }
                    break;

                default:
                    throw new NotImplementedException(string.Format("[BMS] Not implemented Type {0}", R));
            }
        }


        #endregion  ***************************************************************************************************


        #region private *************************************************************************************************
        FileLog _FLog;
        /// <summary>
        /// Guards additions to, clears of and snapshots of ListClientInfo.
        /// </summary>
        private readonly object ListClientInfoLock = new object();
        private void Handler_FLog_Message(FileLogMessage MM)
        {
            Send_Message(MM);
        }

        /// <summary>
        /// limits received types to this library's own types and simple values
        /// </summary>
        private sealed class RcvBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // The type name is resolved without throwing; an unresolvable or disallowed type
                // aborts the whole deserialization.
                var T = Type.GetType($"{typeName}, {assemblyName}", false);
                if (T == null || !IsAllowed(T))
                    throw new SerializationException($"[BMS] Type not allowed {typeName}, {assemblyName}");
                return T;
            }

            private static bool IsAllowed(Type T)
            {
                // Arrays, including nested ones, are judged by their innermost element type, e.g.
                // int[][] by int.
                while (T.IsArray)
                    T = T.GetElementType();
                if (T.IsPrimitive || T.IsEnum || T == typeof(string) || T == typeof(decimal)
                    || T == typeof(DateTime) || T == typeof(TimeSpan) || T == typeof(Guid))
                    return true;
                // Any other type must be non-generic and come from the assembly that defines
                // BaseMonitorClientRegister.
                return T.Assembly == typeof(BaseMonitorClientRegister).Assembly && !T.IsGenericType;
            }
        }
        #endregion ******************************************************************************************************


        #region Constructors
        /// <summary>
        /// NewRcvUdpPort is the port this server receives on, while the send port is fixed. The
        /// info object's creation time, host name and product data are captured once here.
        /// </summary>
        public Base_MonitorServer(int NewRcvUdpPort)
        {
            PrivRam = new RamPrivater();
            RcvUdpPort = NewRcvUdpPort;
            SndUdpPort = 11022;
            ListClientInfo = new List<BaseMonitorClientInfo>();
            BMS_Info = new BaseMonitorServerInfo
                       {
                       CreateDT = DateTime.Now,
                       LocalDT = DateTime.Now,
                       HostName = Environment.MachineName,
                       ProductName = Application.ProductName,
                       ProductVersion = Application.ProductVersion
                       };
            EventInterval = 1000;
        }
        #endregion
    }
}
