/*
 * Runs a UDP listener on a background thread that binds to ConnSetup.EP and accepts datagrams from
 * any sender. Each datagram updates the RX count, becomes the reply target in Udp_LastEP, and is
 * raised through OnRxBytes and, with its sender, through Event_EndPointDataRcv. Send overloads
 * without an endpoint reply to the last sender; the others send to the endpoint given. Udp_Started
 * is the run flag shared with the thread, and ConnectionClose clears it and closes the socket.
 */
using MiscLib.FileLogs;
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CommunicLib.Connections.UdpServerConnection
{
    public class UdpServerSetup
    {
        /// <summary>
        /// The local endpoint to bind to; its port also fills in the initial receive endpoint.
        /// </summary>
        public IPEndPoint EP { get; set; }
        public override string ToString()
        {
            return EP.ToString();
        }
    }

    public class UdpServerConn : LineConnection, IUdpServer
    {
        private Thread Udp_Receiver;
        private UdpClient Udp_Server;
        private bool Udp_Started = false;
        private bool Udp_Connected = false;
        /// <summary>
        /// Written by the listener thread for each datagram and read by Send(byte[]).
        /// </summary>
        private IPEndPoint Udp_LastEP;

        public UdpServerSetup ConnSetup { get; set; }
        public event Delegate_UdpServer_EndPointDataRcv Event_EndPointDataRcv;
        protected virtual void OnEndPointDataRcv(IPEndPoint EP, byte[] Data)
        {
            Event_EndPointDataRcv?.Invoke(EP, Data);
        }

        public void ConnectionSetup(UdpServerSetup NewSetup)
        {
            ConnSetup = NewSetup;
        }

        public override bool ConnectionOpen()
        {
            bool Ret = false;
            // ConnSetup.EP is dereferenced directly, so ConnectionSetup must be called before
            // ConnectionOpen.
            OnConnectionChange(LineConnection_Types.UdpServer, ConnSetup.EP.ToString(), ConnectionState.Connecting);
            // A finished Thread cannot be restarted, so a new one is made when none exists or the
            // last one has ended.
            if (Udp_Receiver == null || !Udp_Receiver.IsAlive)
            {
                Udp_Receiver = new Thread(Thread_ListenData);
            }
            // Only a thread that has never run is started, and only while no listener is flagged
            // as running. Otherwise the call logs and returns true.
            if (!Udp_Started && Udp_Receiver.ThreadState != ThreadState.Running && Udp_Receiver.ThreadState != ThreadState.Stopped)
            {
                OnLog(FileLog_Levels.Info, $"[UDP.Server] Open ThreadState={Udp_Receiver.ThreadState}, Starting ...\n");
                try
                {
                    Udp_Receiver.Start();
                }
                catch (Exception E)
                {
                    Ret = true;
                    OnLog(FileLog_Levels.Fatal, "[UDP.Server] Open Thread Start Exception Ex=" + E.Message + "\n");
                }
            }
            else
            {
                Ret = true;
                if (!Udp_Connected)
                {
                    OnLog(FileLog_Levels.Fatal, "[UDP.Server] Open Thread already Begin connection\n");
                }
                else
                {
                    OnLog(FileLog_Levels.Fatal, "[UDP.Server] Open Thread already connected\n");
                }
            }
            return Ret;
        }
        public override bool ConnectionClose()
        {
            // Returns true if the listener never created a socket.
            if (Udp_Server == null)
            {
                return true;
            }

            OnLog(FileLog_Levels.Info, "[UDP.Server] Close Disconnecting ...\n");
            // The pending Receive throws. The loop stops once it sees Udp_Started cleared on the
            // next line, and it publishes Closed as it exits.
            Udp_Server.Close();
            Udp_Started = false;
            OnLog(FileLog_Levels.Info, "[UDP.Server] Close Disconnected\n");
            OnConnectionChange(LineConnection_Types.UdpServer, ConnSetup.ToString(), ConnectionState.Closed);

            return false;
        }
        public override bool ConnectionIsOpen()
        {
            if (!Udp_Started)
            {
                // Publishes Closed again on each query while the listener is not running.
                OnConnectionChange(LineConnection_Types.UdpServer, ConnSetup.ToString(), ConnectionState.Closed);
            }
            return Udp_Started && Udp_Server != null;
        }
        public override void ConnectionUpdate()
        {
            OnConnectionChange(LineType, $"{ConnSetup}", LineState);
        }


        /// <summary>
        /// Sends to the end point heard from last.
        /// </summary>
        public override bool Send(byte[] SndData)
        {
            // Udp_LastEP is set only by the receive loop and changes with every new sender.
            return Send(Udp_LastEP, SndData);
        }
        public override bool Send(byte SndByte)
        {
            byte[] SndData = new byte[] { SndByte };
            return Send(SndData);
        }
        public override bool Send(string SndString)
        {
            byte[] SndData = System.Text.Encoding.ASCII.GetBytes(SndString);
            return Send(SndData);
        }
        public bool Send(IPEndPoint EP, byte[] SndData)
        {
            // Exceptions are not caught here and reach the caller. TXB counts the bytes actually
            // sent.
            int sent = Udp_Server.Send(SndData, SndData.Length, EP);
            TXB += (ulong)sent;
            OnTxRxCount(TXB, RXB);
            // Returns true when fewer bytes went out than requested, matching the
            // true-means-failure result of the other Send methods.
            return sent != SndData.Length;
        }
        public bool Send(IPEndPoint EP, string SndString)
        {
            byte[] SndData = System.Text.Encoding.ASCII.GetBytes(SndString);
            return Send(EP, SndData);
        }

        private void Thread_ListenData()
        {
            Udp_Started = true;
            try
            {
                // Binding without connecting leaves the socket open to datagrams from any address.
                Udp_Server = new UdpClient(ConnSetup.EP);
                Udp_Connected = true;
                OnLog(FileLog_Levels.Info, $"[UDP.Server] ListenData Connected ...\n");
            }
            catch (Exception E)
            {
                Udp_Started = false;
                OnLog(FileLog_Levels.Fatal, "[UDP.Server] ListenData Exception: " + E.Message + "\n");
                OnConnectionChange(LineConnection_Types.UdpServer, ConnSetup.ToString(), ConnectionState.Closed);
            }
            if (Udp_Started)
            {
                OnConnectionChange(LineConnection_Types.UdpServer, ConnSetup.ToString(), ConnectionState.Open);
                while (Udp_Started)
                {
                    try
                    {
                        // Receive replaces this endpoint with the actual sender.
                        IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, ConnSetup.EP.Port);
                        byte[] data = Udp_Server.Receive(ref RemoteIpEndPoint);
                        OnLog(FileLog_Levels.Debug, $"[UDP.Server] ListenData IPEndPoint={RemoteIpEndPoint} RcvLen={data.Length}\n");
                        RXB += (ulong)data.Length;
                        OnTxRxCount(TXB, RXB);
                        // Set before the events fire, so a handler that calls Send(byte[]) replies
                        // to this datagram's sender.
                        Udp_LastEP = RemoteIpEndPoint;
                        OnRxBytes(data);
                        OnEndPointDataRcv(RemoteIpEndPoint, data);
                    }
                    catch (Exception E)
                    {
                        // A receive error is only logged; reading goes on until Udp_Started is
                        // false.
                        OnLog(FileLog_Levels.Fatal, "[UDP.Server] ListenData UdpStream Read Ex=" + E.Message + "\n");
                    }
                    Thread.Sleep(10);
                }
            }
            // Reached on every exit, including a failed bind that has already reported Closed.
            OnConnectionChange(LineConnection_Types.UdpServer, ConnSetup.ToString(), ConnectionState.Closed);
            Udp_Connected = false;
            Udp_Started = false;
        }
        public UdpServerConn()
            : base()
        {
            LineType = LineConnection_Types.UdpServer;
            LineState = ConnectionState.Closed;
        }

        public override void Dispose()
        {
            // Only closes the socket; the listener thread exits once it sees the cleared flag.
            ConnectionClose();
        }
    }
}
