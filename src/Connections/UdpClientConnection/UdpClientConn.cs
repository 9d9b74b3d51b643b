/*
 * Runs a UDP client on a background thread. Thread_ListenData creates the socket on RcvUdpPort,
 * connects it to ConnSetup.EP and loops on a blocking Receive, passing each datagram to OnRxBytes
 * and the RX count. Send uses the same socket, so it only works once the thread has created
 * Udp_Client. Udp_Started is the run flag shared by callers and the thread, and ConnectionClose
 * clears it and closes the socket, which makes the pending Receive throw. How opening turned out
 * arrives through connection-change events, not through ConnectionOpen's result.
 */
using MiscLib.FileLogs;
using System;
using System.Data;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace CommunicLib.Connections.UdpClientConnection
{
    public class UdpClientSetup
    {
        public IPEndPoint EP { get; set; }

        public override string ToString() { return EP.ToString(); }
    }

    public class UdpClientConn : LineConnection, IUdpClient
    {
        private Thread Udp_Receiver;
        private UdpClient Udp_Client;
        private bool Udp_Started = false;
        private bool Udp_Connected = false;

        public UdpClientSetup ConnSetup { get; set; }
        /// <summary>
        /// The local port passed to the UdpClient constructor; 0 lets the system choose a free
        /// port.
        /// </summary>
        private int RcvUdpPort { get; set; }
        /// <summary>
        /// When set, this replaces ConnSetup.EP as the destination of every Send.
        /// </summary>
        public IPEndPoint SendEP { get; set; }

        public void ConnectionSetup(UdpClientSetup NewSetup)
        {
            ConnSetup = NewSetup;
        }

        public override bool ConnectionOpen()
        {
            bool Ret = false;
            OnConnectionChange(LineConnection_Types.UdpClient, ConnSetup?.EP.ToString(), ConnectionState.Connecting);
            // A Thread cannot be started twice, so a new one is created when none exists or the
            // last one has finished.
            if (Udp_Receiver == null || !Udp_Receiver.IsAlive)
            {
                Udp_Receiver = new Thread(Thread_ListenData);
            }
            // Only a thread that has not run yet is started, and only while no listener is flagged
            // as started. Otherwise the method returns true and logs whether the earlier attempt
            // is still connecting.
            if (!Udp_Started && Udp_Receiver.ThreadState != ThreadState.Running && Udp_Receiver.ThreadState != ThreadState.Stopped)
            {
                OnLog(FileLog_Levels.Info, $"[UDP.Client] Open ThreadState={Udp_Receiver.ThreadState}, Starting ...\n");
                try
                {
                    // A false result only means the thread started; a socket failure is reported
                    // later by the thread.
                    Udp_Receiver.Start();
                }
                catch (Exception E)
                {
                    Ret = true;
                    OnLog(FileLog_Levels.Fatal, "[UDP.Client] Open Thread Start Exception Ex=" + E.Message + "\n");
                }
            }
            else
            {
                Ret = true;
                if (!Udp_Connected)
                {
                    OnLog(FileLog_Levels.Fatal, "[UDP.Client] Open Thread already Begin connection\n");
                }
                else
                {
                    OnLog(FileLog_Levels.Fatal, "[UDP.Client] Open Thread already connected\n");
                }
            }
            return Ret;
        }
        public override bool ConnectionClose()
        {
            // Returns true if the thread never created a socket.
            if (Udp_Client == null)
            {
                return true;
            }

            OnLog(FileLog_Levels.Info, "[UDP.Client] Close Disconnecting ...\n");
            Udp_Client.Close();
            Udp_Started = false;
            OnLog(FileLog_Levels.Info, "[UDP.Client] Close Disconnected\n");
            // The listener thread publishes Broken as it exits, so subscribers see Closed followed
            // by Broken.
            OnConnectionChange(LineConnection_Types.UdpClient, ConnSetup.ToString(), ConnectionState.Closed);

            return false;
        }
        public override bool ConnectionIsOpen()
        {
            if (!Udp_Started)
            {
                OnConnectionChange(LineConnection_Types.UdpClient, ConnSetup?.ToString(), ConnectionState.Closed);
            }
            return Udp_Started && Udp_Client != null;
        }

        public override void ConnectionUpdate()
        {
            OnConnectionChange(LineType, $"{ConnSetup}", LineState);
        }

        public override bool Send(byte[] SndData)
        {
            bool Ret = false;
            try
            {
                // SendTo goes through the underlying Socket with an explicit endpoint. If
                // Udp_Client does not exist yet, the exception lands in the general catch and the
                // method returns true.
                _ = Udp_Client.Client.SendTo(SndData, SendEP ?? ConnSetup.EP);
                OnTxBytes(SndData);
                TXB += (ulong)SndData.Length;
                OnTxRxCount(TXB, RXB);
            }
            catch (SocketException E)
            {
                OnLog(FileLog_Levels.Fatal, "[UDP.Client] Send SovketEx=" + E.Message + "\n");
                // A socket error closes the whole connection, whereas other exceptions fail only
                // this one send.
                ConnectionClose();
                Ret = true;
            }
            catch (Exception E)
            {
                OnLog(FileLog_Levels.Fatal, $"[UDP.Client] Send ExType={E.GetType()} Ex={E.Message}\n");
                Ret = true;
            }
            return Ret;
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


        private void Thread_ListenData()
        {
            // Set before the socket exists, so a second ConnectionOpen already sees the listener
            // as starting.
            Udp_Started = true;
            try
            {
                Udp_Client = new UdpClient(RcvUdpPort);
                // Connecting sets the default remote, so Receive only returns datagrams from
                // ConnSetup.EP.
                Udp_Client.Connect(ConnSetup.EP);
                Udp_Connected = true;
                OnLog(FileLog_Levels.Info, $"[UDP.Client] ListenData Connected ...\n");
            }
            catch (Exception E)
            {
                Udp_Started = false;
                OnLog(FileLog_Levels.Fatal, "[UDP.Client] ListenData Exception: " + E.Message + "\n");
                OnConnectionChange(LineConnection_Types.UdpClient, ConnSetup?.ToString(), ConnectionState.Closed);
            }
            if (Udp_Started)
            {
                OnConnectionChange(LineConnection_Types.UdpClient, ConnSetup.ToString(), ConnectionState.Open);
                while (Udp_Started)
                {
                    try
                    {
                        // Receive overwrites this endpoint with the sender's address.
                        IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 11000);
                        byte[] data = Udp_Client.Receive(ref RemoteIpEndPoint);
                        OnLog(FileLog_Levels.Debug, $"[UDP.Client] ListenData RcvLen={data.Length}\n");
                        OnRxBytes(data);
                        RXB += (ulong)data.Length;
                        OnTxRxCount(TXB, RXB);
                    }
                    catch (Exception E)
                    {
                        OnLog(FileLog_Levels.Fatal, "[UDP.Client] ListenData UdpStream Read Ex=" + E.Message + "\n");
                        // Any receive error, including the one caused by ConnectionClose, ends the
                        // loop.
                        break;
                    }
                    Thread.Sleep(10);
                }
            }
            OnLog(FileLog_Levels.Fatal, "[UDP.Client] ListenData End\n");
            Udp_Connected = false;
            Udp_Started = false;
            // Every exit comes through here, including a failed socket setup. In that case Broken
            // follows the Closed already raised.
            OnConnectionChange(LineConnection_Types.UdpClient, ConnSetup?.ToString(), ConnectionState.Broken);
        }
        public UdpClientConn()
            : base()
        {
            LineType = LineConnection_Types.UdpClient;
            LineState = ConnectionState.Closed;
        }

        public override void Dispose()
        {
            // Only closes the socket; the listener thread ends on its own when its Receive fails.
            ConnectionClose();
        }
    }
}
