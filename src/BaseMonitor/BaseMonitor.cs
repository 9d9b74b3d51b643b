/*
 * Carries log messages between processes over UDP. BaseMonitor runs a background thread that binds
 * RcvUdpPort, reads datagrams and deserializes each one through a binder that limits the types it
 * may create. It raises Event_RemoteMessage for FileLogMessage payloads. A second UdpClient,
 * created by Open on a port the OS picks, sends byte buffers, so Open must run before Send. Close
 * closes the receiving socket and clears Udp_Started so the loop can end. Byte counters, the
 * last-receive time and the connection state are shared between the receiver thread and callers,
 * and are reported through events.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;

using CommunicLib.Connections;

using MiscLib.FileLogs;
using MiscLib.Misc;

namespace CommunicLib.BaseMonitor
{
    /// <summary>
    /// Serializable request stamped with local time (not UTC) when constructed; ToString prints DTS
    /// to the second, followed by the request type.
    /// </summary>
    [Serializable]
    public class BaseMonitor_Request
    {
        // DateTimeServer
        public DateTime DTS { get; set; }

        // RequestType
        public BaseMonitor_RequestTypes RequestType { get; set; }

        public override string ToString()
        {
            return $"BMR DTS={DTS:yyyy-MM-dd HH:mm:ss} Type={RequestType}";
        }  // ToString

        public BaseMonitor_Request()
        {
            DTS = DateTime.Now;
        }  // BaseMonitor_Request
    }  // BaseMonitor_Request




    /// <summary>
    /// Open, Close, Dispose and DataRcv are virtual extension points; RcvUdpPort must be set before
    /// Open because the listener thread reads it when binding, and SndUdpPort only matters for
    /// Send(string, byte[]).
    /// </summary>
    public abstract class BaseMonitor: IBaseConnection, IColorLog, ILog, IDisposable
    {
        /// <summary>
        /// Lets Dispose(bool) call Close only on the first call.
        /// </summary>
        bool _disposed = false;

        /// <summary>
        /// True while the receive loop should keep running; the thread sets it on start, and Close
        /// or a bind failure clears it.
        /// </summary>
        bool Udp_Started = false;
        /// <summary>
        /// True only after UServer has bound the receive port; IsOpen reports this flag.
        /// </summary>
        bool Udp_Connected = false;

        Thread Udp_Receiver;
        /// <summary>
        /// Created by the receiver thread, not by Open, and closed by Close.
        /// </summary>
        public UdpClient UServer;
        /// <summary>
        /// Sending socket, replaced on every Open; null until the first Open.
        /// </summary>
        public UdpClient UClient;

        // Log
        public Color ColorOK { get; set; }
        public Color ColorERR { get; set; }
        public Color ColorDataSnd { get; set; }
        public Color ColorDataRcv { get; set; }
        public event Delegate_FLog_ColorLog Event_ColorLog;
        /// <summary>
        /// Drops any level whose enum value is above LogLevel; Error and Fatal are shown in
        /// ColorERR and every other level in ColorOK.
        /// </summary>
        public virtual void OnLog(FileLog_Levels LL, string TT)
        {
            Color CC;

            if( LL > LogLevel)
                return;

            switch( LL )
            {
                default:                   CC = ColorOK; break;
                case FileLog_Levels.None:  CC = ColorOK; break;
                case FileLog_Levels.Error: CC = ColorERR; break;
                case FileLog_Levels.Fatal: CC = ColorERR; break;
                case FileLog_Levels.Info:  CC = ColorOK; break;
                case FileLog_Levels.Data:  CC = ColorOK; break;
            }

            Event_ColorLog?.Invoke(CC, TT);
        }  // OnLog
        /// <summary>
        /// Same LogLevel filter as OnLog, but the caller picks the color.
        /// </summary>
        public void OnControlLog(FileLog_Levels LL, Color CC, string TT)
        {
            if( LL > LogLevel)
                return;

            Event_ColorLog?.Invoke(CC, TT);
        }  // OnControlLog
        public FileLog_Levels LogLevel { get; set; }

        // Connection
        public event Delegate_LConn_ConnState Event_ConnState;
        /// <summary>
        /// LineState is updated before the event fires, so handlers that read LineState see the new
        /// state.
        /// </summary>
        protected virtual void OnConnectionChange(LineConnection_Types ConnType, string ConnStr, ConnectionState ConnState)
        {
            LineState = ConnState;
            Event_ConnState?.Invoke(ConnType, ConnStr, ConnState);
        }
        public ConnectionState LineState { get; set; }

        // TxRx
        public event Delegate_LConn_TxRxCount Event_TxRxCount;
        /// <summary>
        /// Passes running totals, not the bytes of the latest transfer.
        /// </summary>
        protected virtual void OnTxRxCount(ulong TXB, ulong RXB)
        {
            Event_TxRxCount?.Invoke(TXB, RXB);
        }  // OnTxRxCount
        public ulong TXB { get; set; }
        public ulong RXB { get; set; }

        //---- Udp -------------------
        public int RcvUdpPort { get; set; }
        public int SndUdpPort { get; set; }

        // remote message
        public event Delegate_Flog_Message Event_RemoteMessage;
        protected virtual void OnRemoteMessage(FileLogMessage MM)
        {
            Event_RemoteMessage?.Invoke(MM);
        }  // OnRemoteMessage


        //----------------------------------------------
        public BaseMonitor()
        {
            ColorOK = Color.SaddleBrown;
            ColorERR = Color.Red;
            ColorDataSnd = Color.Green;
            ColorDataRcv = Color.Blue;

            // With Fatal as the default, OnLog and OnControlLog forward only levels whose enum
            // value does not exceed Fatal's until LogLevel is lowered.
            LogLevel = FileLog_Levels.Fatal;

            // MinValue marks "nothing received yet", so RxLastTime is very large until the first
            // datagram arrives.
            RxLastDT = DateTime.MinValue;
        }  // BaseMonitor
        public virtual void Dispose()
        {
            Dispose(true);
        }  // Dispose
        /// <summary>
        /// Close runs at most once through this path; _disposed is set even when disposing is
        /// false.
        /// </summary>
        public virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                Close();
            }
            _disposed = true;
        }  // Dispose
        //----------------------------------------------
        public DateTime RxLastDT { get; set; }
        /// <summary>
        /// Time since the last datagram; DataRcv refreshes the stamp and Open resets it.
        /// </summary>
        public TimeSpan RxLastTime
        {
            get
            {
                return DateTime.Now - RxLastDT;
            }
        }  // RxLastTD

        // Opens the Udp receiver and sender
        public virtual bool Open()
        {
            // Returns true on failure. BB becomes true when the thread cannot start or is already
            // running; false means only that a start was issued, because the port is bound later
            // on the thread.
            bool BB = false;

            OnLog(FileLog_Levels.Info, $"[BaseMonitor] Open Receiver on {RcvUdpPort} ...\n");

            // A Thread object cannot be restarted, so a new one is made when none exists or the
            // previous one has finished.
            if ((Udp_Receiver == null)||( Udp_Receiver.IsAlive == false) )
            {
                Udp_Receiver = new Thread(new ThreadStart(Thread_ListenData));
            }

            if ((!Udp_Started) && (Udp_Receiver.ThreadState != ThreadState.Running) && (Udp_Receiver.ThreadState != ThreadState.Stopped))
            {
                OnLog(FileLog_Levels.Info, $"[BaseMonitor] Open Receiver ThreadState={Udp_Receiver.ThreadState}, Starting ...\n");
                try
                {
                    Udp_Receiver.Start();
                }
                catch (Exception Ex)
                {
                    BB = true;
                    OnLog(FileLog_Levels.Error, "[BaseMonitor] Open Receiver Thread Start Exception Ex=" + Ex.Message + "\n");
                }
            }
            else
            {
                BB = true;
                if (Udp_Connected == false)
                {
                    OnLog(FileLog_Levels.Error, "[BaseMonitor] Open Receiver Thread already Begin connection\n");
                }
                else
                {
                    OnLog(FileLog_Levels.Error, "[BaseMonitor] Open Receiver Thread already connected\n");
                }
            }

            // Port 0 asks the OS for any free local port; the actual port is read back from
            // LocalEndPoint only so it can be logged.
            UClient = new UdpClient(0);
            int LocalPort = ((IPEndPoint)(UClient.Client.LocalEndPoint)).Port;
            OnLog(FileLog_Levels.Info, $"[BaseMonitor] Open Sender on LocalPort={LocalPort} ...\n");

            // Reopening counts as "nothing received yet" again.
            RxLastDT = DateTime.MinValue;

            return BB;
        }  // Open

        // Closes the Udp receiver
        public virtual bool Close()
        {
            // Returns false after closing the receiver and true when there was none; UClient is
            // left as it is.
            OnLog(FileLog_Levels.Info, "[BaseMonitor] Close ...\n");

            if (UServer != null)
            {
                OnLog(FileLog_Levels.Info, "[BaseMonitor] Close Disconnecting ...\n");
                // Closing the socket makes the blocked Receive throw; the loop catches this,
                // sleeps, and exits once Udp_Started reads false.
                UServer.Close();
                Udp_Started = false;
                OnLog(FileLog_Levels.Info, "[BaseMonitor] Close Disconnected\n");
                return false;
            }

            return true;
        }  // Close

        // Checks if the receiver is connected
        public bool IsOpen()
        {
            // Reflects the receive side only, regardless of whether UClient exists.
            return Udp_Connected;
        }  // IsOpen

        //--------------------------------------------------------
        // Send
        public int Send(IPEndPoint EP, byte[] SndBuffer)
        {
            // Returns 0 when Open has not created the sender, -1 when the send throws, and
            // otherwise the byte count. TXB grows only on success and Event_TxRxCount is not
            // raised here.
            if (UClient == null)
                return 0;

            int SndCount = -1;

            try
            {
                SndCount = UClient.Send(SndBuffer, SndBuffer.Length, EP);
                TXB += (ulong)SndCount;
            }
            catch (Exception Ex)
            {
                OnLog(FileLog_Levels.Error, $"[BaseMonitor] Send ExType={Ex.GetType()} Ex={Ex.Message}");
            }

            return SndCount;
        }  // Send

        public int Send(string RemoteHost, byte[] SndBuffer)
        {
            // Builds "host:port" from SndUdpPort; for example, host "server1" with SndUdpPort 5000
            // gives "server1:5000". Unlike the other overload, this one neither counts TXB nor
            // catches exceptions.
            IPEndPoint RemoteEP = MiscNetwork.CreateIPEndPoint($"{RemoteHost}:{SndUdpPort}");
            return UClient.Send(SndBuffer, SndBuffer.Length, RemoteEP);
        }  // Send
        //--------------------------------------------------------

        // DataRcv
        public virtual bool DataRcv(IPEndPoint EP, byte[] Data)
        {
            // Counts bytes and the receive time before decoding, so datagrams that cannot be
            // decoded still update RXB and RxLastTime. Returns true only when the decoded object
            // is exactly a FileLogMessage; other allowed types are deserialized and ignored.
            bool RcvNew = false;

            RXB += (ulong)Data.Length;
            RxLastDT = DateTime.Now;
            OnTxRxCount(TXB, RXB);

            using (MemoryStream MS = new MemoryStream(Data))
            {
                try
                {
                    // A rejected type makes the binder throw inside Deserialize; the catch below
                    // logs it and DataRcv returns false.
                    object OO = new BinaryFormatter() { Binder = new DataRcvBinder() }.Deserialize(MS);

                    if( OO.GetType() == typeof(FileLogMessage) )
                    {
                        FileLogMessage MM = (FileLogMessage)OO;
                        OnRemoteMessage(MM);
                        RcvNew = true;
                    }
                }
                catch(Exception Ex)
                {
                    OnLog( FileLog_Levels.Error, $"[BaseMonitor] DataRcv ExType={Ex.GetType()} Ex={Ex.Message}\n");
                }
            }

            return RcvNew;

        }  // DataRcv


        // Restricts the types DataRcv may create
        protected sealed class DataRcvBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the named type, then checks an array's element type (or the T of a
            /// List&lt;T&gt;) against the allowed set: the assemblies of FileLogMessage and
            /// BaseMonitor, Color, IPEndPoint, IPAddress, primitives, enums, string, DateTime,
            /// TimeSpan, decimal and Guid. For example, int[] is checked as int and passes. An
            /// unresolvable name gives null and is rejected.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type TT = Type.GetType($"{typeName}, {assemblyName}", false);
                Type ET = ((TT != null) && TT.IsArray) ? TT.GetElementType() : TT;
                // Only List<T> is unwrapped, and only one level; any other generic type is checked
                // as itself.
                if ((ET != null) && ET.IsGenericType && (ET.GetGenericTypeDefinition() == typeof(List<>)))
                    ET = ET.GetGenericArguments()[0];
                if ((ET != null) && ((ET.Assembly == typeof(FileLogMessage).Assembly) || (ET.Assembly == typeof(BaseMonitor).Assembly) || (ET == typeof(Color)) || (ET == typeof(IPEndPoint)) || (ET == typeof(IPAddress)) || ET.IsPrimitive || ET.IsEnum ||
                    (ET == typeof(string)) || (ET == typeof(DateTime)) || (ET == typeof(TimeSpan)) || (ET == typeof(decimal)) || (ET == typeof(Guid))))
                    return TT;
                throw new SerializationException($"Type not allowed: {typeName}");
            }
        }  // DataRcvBinder


        // Listen4Packet 
        void Thread_ListenData()
        {
            // Set on the thread itself, so it only turns true once the thread is actually running.
            Udp_Started = true;

            try
            {
                // If the bind fails, for example because the port is in use, Closed is reported
                // here, the loop is skipped, and the end-of-thread code reports Closed once more.
                UServer = new UdpClient( RcvUdpPort);
                Udp_Connected = true;
                OnLog(FileLog_Levels.Info, $"[BaseMonitor] ListenData Connected Port={RcvUdpPort} ...\n");
            }
            catch (Exception Ex)
            {
                Udp_Started = false;
                OnLog(FileLog_Levels.Error, "[BaseMonitor] ListenData Ex=" + Ex.Message + "\n");
                OnConnectionChange(LineConnection_Types.UdpClientServer, RcvUdpPort.ToString(), ConnectionState.Closed);
            }

            if (Udp_Started == true)
            {
                OnConnectionChange(LineConnection_Types.UdpClientServer, RcvUdpPort.ToString(), ConnectionState.Open);

                while (Udp_Started == true)
                {
                    try
                    {
                        // Receive replaces this any-address endpoint with the sender's endpoint,
                        // which is then passed to DataRcv.
                        IPEndPoint RecvEP = new IPEndPoint(IPAddress.Any, RcvUdpPort);
                        byte[] RecvBuffer = UServer.Receive(ref RecvEP);
                        DataRcv(RecvEP, RecvBuffer);
                    }
                    catch (Exception Ex)
                    {
                        // Receive and decode errors are logged but do not end the loop; only a
                        // cleared Udp_Started stops it.
                        OnLog(FileLog_Levels.Error, $"[BaseMonitor] ListenData UdpStream Read ExType={Ex.GetType()} Ex={Ex.Message}\n");
                    }
                    // A 10 ms pause after each datagram or error also keeps a repeatedly failing
                    // Receive from spinning.
                    Thread.Sleep(10);
                }
            }

            // End ...
            OnConnectionChange(LineConnection_Types.UdpClientServer, RcvUdpPort.ToString(), ConnectionState.Closed);
            // Both flags are cleared on exit so a later Open can build and start a new thread.
            Udp_Connected = false;
            Udp_Started = false;
            return;
        }  // Thread_ListenData

    }  // BaseMonitor




    /// <summary>
    /// Serializable registration data with an empty constructor, so LocalDT stays DateTime.MinValue
    /// unless it is set.
    /// </summary>
    [Serializable]
    public class BaseMonitorClientRegister
    {
        // LocalDTS
        public DateTime LocalDT { get; set; }

        // ProductName
        public string ProductName { get; set; }

        // ProductVerion
        public string ProductVersion { get; set; }

        // RcvUdpPort
        public int RcvUdpPort { get; set; }

        // Login
        public string Login { get; set; }

        // Password
        public string Password { get; set; }

        public BaseMonitorClientRegister()
        {
        }  // BaseMonitorClientRegister
    }  // BaseMonitorClientRegister

    /// <summary>
    /// CreateDTS is stamped at construction. ToString joins EP, RcvUdpPort, the product name and
    /// the version with a V prefix, so ProductVersion "1.2" prints as V1.2.
    /// </summary>
    [Serializable]
    public class BaseMonitorClientInfo
    {
        // Created
        public DateTime CreateDTS { get; set; }

        // Public EP - Endpoint
        public IPEndPoint EP { get; set; }

        // RCveive
        public int RcvUdpPort { get; set; }

        // ProductName
        public string ProductName { get; set; }

        // ProductVersion
        public string ProductVersion { get; set; }

        // LastRcvDataDTS
        public DateTime LastRcvDataDTS { get; set; }

        // TotalRcvCount
        public int TotalRcvCount { get; set; }

        // LastSndDataDTS
        public DateTime LastSndDataDTS { get; set; }

        // TotalSndCount
        public int TotalSndCount { get; set; }

        public override string ToString()
        {
            return $"{EP} RcvUdpPort={RcvUdpPort} {ProductName} V{ProductVersion}";
        }  // ToString
        public BaseMonitorClientInfo()
        {
            CreateDTS = DateTime.Now;
        }  // BaseMonitorClientInfo
    }  // BaseMonitorClientInfo


    /// <summary>
    /// The constructor leaves CreateDT unset, so it must be assigned or RunTime will measure from
    /// DateTime.MinValue.
    /// </summary>
    [Serializable]
    public class BaseMonitorServerInfo
    {
        // Created
        public DateTime CreateDT { get; set; }

        // Public LocalDT
        public DateTime LocalDT { get; set; }

        // Host Name
        public string HostName { get; set; }

        // ProductName
        public string ProductName { get; set; }

        // ProductVersion
        public string ProductVersion { get; set; }

        // ApplcationName
        public string ApplicationName { get; set; }
        public long PrivateRAM { get; set; }

        #region RunTime
        /// <summary>
        /// Computed on every read from the current local time, so it keeps growing.
        /// </summary>
        public TimeSpan RunTime { get { return DateTime.Now - CreateDT;} }
        public string RunTime_ToString()
        {
            return MiscLib.Calendars.NSF2K.TimeSpan2String(RunTime);
        }  // RunTime_ToString
        #endregion RunTime
    }  // BaseMonitorServerInfo
}  // Namespace
