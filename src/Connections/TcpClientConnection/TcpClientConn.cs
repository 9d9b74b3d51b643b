/*
 * Keeps a TCP client connection whose socket lives on a background thread. ConnectionSetup must
 * receive an endpoint before ConnectionOpen, which only starts the thread. The thread connects,
 * reports Open, then reads up to 1024 bytes at a time, counting them and passing each chunk to
 * OnRxBytes. It stops when the peer closes, a read fails, or ConnectionClose closes the client.
 * Send writes to the same stream on the caller's thread and reports Broken on any failure.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using MiscLib.Encoding;
using MiscLib.Misc;

namespace CommunicLib.Connections.TcpClientConnection
{
    public class TcpClientConn : LineConnection, ITcpClient
    {
        /// <summary>
        /// Set by the receive thread; ConnectionClose or a failed connect clears it, which ends the
        /// read loop.
        /// </summary>
        bool Tcp_Started = false;
        bool Tcp_Connected = false;

        Thread Tcp_Receiver;
        TcpClient Tcp_Client = null;
        /// <summary>
        /// Assigned by the thread once connected; Send uses it directly, so it is null before the
        /// first connection.
        /// </summary>
        NetworkStream Tcp_Stream = null;

        // ConnectionSetup
        public TcpSetup ConnSetup { get; set; }
        public void ConnectionSetup(TcpSetup NewSetup)
        {
            ConnSetup = NewSetup;
        }

        //--------------------------------------------------
        public TcpClientConn()
        {
            LineType = LineConnection_Types.TcpClient;

            LineState = ConnectionState.Closed;
        }
        /// <summary>
        /// Dispose only closes the client; the setup and counters stay as they are.
        /// </summary>
        public override void Dispose()
        {
            ConnectionClose();
        }  // Dispose
        //--------------------------------------------------

        // Opens the connection
        public override bool ConnectionOpen()
        {
            // Returns true on failure, false once the thread is started; Connecting is reported
            // before the actual connect happens on the thread.
            bool BB = false;

            OnConnectionChange(LineConnection_Types.TcpClient , string.Format("{0}", ConnSetup), ConnectionState.Connecting);

            // A finished thread cannot be restarted, so a new Thread is built when none exists or
            // the last one has stopped.
            if ((Tcp_Receiver == null)||(Tcp_Receiver.ThreadState== ThreadState.Stopped))
            {
                Tcp_Receiver = new Thread(new ThreadStart(Thread_Listen4Data));
            }

            if ((!Tcp_Started) && (Tcp_Receiver.ThreadState != ThreadState.Running) && (Tcp_Receiver.ThreadState != ThreadState.Stopped))
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[Tcp.Client] Open ThreadState={Tcp_Receiver.ThreadState}, Starting ...\n");
                try
                {
                    Tcp_Receiver.Start();
                }
                catch (Exception Ex)
                {
                    BB = true;
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Open Thread Start Exception Ex=" + Ex.Message + "\n");
                }
            }
            else
            {
                BB = true;
                if (Tcp_Connected==false)
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Open Thread already Begin connection\n");
                }
                else
                {
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Open Thread already connected\n");
                }
            }

            return BB;
        }  // ConnectionOpen

        // Closes the connection
        public override bool ConnectionClose()
        {
            // Returns true when there is no client and false after closing one; closing it makes
            // the blocked Read throw, which ends the receive loop.
            if (Tcp_Client == null)
            {
                return true;
            }

            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[Tcp.Client] Close Disconnecting ...\n");
            Tcp_Client.Close();
            Tcp_Started = false;
            OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[Tcp.Client] Close Disconnected\n");

            // ConnSetup.ToString needs both ConnSetup and its EP to be non-null here.
            OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Closed);
            return false;
        }  // ConnectionClose

        // Checks if the connection is open
        public override bool ConnectionIsOpen()
        {
            // All three must hold; a Connected client alone is not enough once Tcp_Started has
            // been cleared.
            return ( Tcp_Started && (Tcp_Client != null) && (Tcp_Client.Connected) );
        }  // ConnectionIsOpen

        // update connection state
        public override void ConnectionUpdate()
        {
            // Can only change the state to Closed; otherwise it raises the current LineState again
            // unchanged.
            if ( (!Tcp_Started) || (Tcp_Client == null) || (Tcp_Client.Connected==false) ) LineState = ConnectionState.Closed;
            OnConnectionChange(LineType , string.Format("{0}", ConnSetup), LineState);
        }  // ConnectionUpdate

        //--------------------------------------------------------
        public override bool Send(byte[] SndData)
        {
            // Returns true on failure. Writing before the thread has set Tcp_Stream ends in the
            // NullReferenceException branch, which also reports Broken.
            bool BB = false;
            
            OnLog(MiscLib.FileLogs.FileLog_Levels.Data, $"[Tcp.Client] Send Len={SndData.Length}, Data={MiscLib.Encoding.HexEncoding.ToString(SndData,false)}\n");

            try
            {
                Tcp_Stream.Write(SndData, 0, SndData.Length);
                Tcp_Stream.Flush();

                OnTxBytes(SndData);

                // TXB and the TxRx event are updated only after a successful write and flush.
                TXB += (ulong)SndData.Length;
                OnTxRxCount(TXB, RXB);
            }
            catch (NullReferenceException NREX)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Send NullReferenceEx=" + NREX.Message + "\n");
                OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Broken);
                BB = true;
            }
            catch (ObjectDisposedException ODEX)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Send ObjectDisposedEx=" + ODEX.Message + "\n");
                OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Broken);
                BB = true;
            }
            catch (Exception Ex)
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Send ExceptionEx=" + Ex.Message + "\n");
                OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Broken);
                BB = true;
            }

            return BB;
        }  // Send(byte[])

        public override bool Send(byte SndByte)
        {
            // Wraps the byte in a one-element array so it goes through the same logging, counting
            // and error handling as buffers.
            Byte[] data = new Byte[1] { SndByte };

            return Send(data);
        }  // Send(byte)

        /// <summary>
        /// Under ASCII encoding, characters outside 0–127 are sent as '?' (0x3F).
        /// </summary>
        public override bool Send(string SndString)
        {
            // Translate the passed message into ASCII and store it as a Byte array.
            Byte[] data = System.Text.Encoding.ASCII.GetBytes(SndString);

            return Send(data);
        }  // Send(string)
        //--------------------------------------------------------

        void Thread_Listen4Data()
        {
            int RcvLen;
            // Reused for every read; each chunk is copied out before it is passed on.
            byte[] Buffer = new byte[1024];

            // Without a setup there is no endpoint, so the thread reports Closed and exits before
            // setting Tcp_Started.
            if( ConnSetup == null )
            {
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Listen4Packet ConnSetup is NULL\n");
                OnConnectionChange(LineConnection_Types.TcpClient , string.Format("{0}", ConnSetup), ConnectionState.Closed);
                return;
            }

            Tcp_Started = true;

            try
            {
                // The connect blocks on this thread, so ConnectionOpen returns before it succeeds
                // or fails.
                Tcp_Client = new TcpClient(ConnSetup.EP.Address.ToString(), ConnSetup.EP.Port);
                Tcp_Stream = Tcp_Client.GetStream();
                Tcp_Connected = true;
                OnLog(MiscLib.FileLogs.FileLog_Levels.Info, $"[Tcp.Client] Listen4Packet Connected ...\n");
            }
            catch (Exception Ex)
            {
                Tcp_Started = false;
                OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[Tcp.Client] Listen4Packet ExType={Ex.GetType()} Ex={Ex.Message}\n");
                OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Closed);
            }

            if (Tcp_Started == true)
            {
                OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Open);

                while (Tcp_Started == true)
                {
                    byte[] RcvBuffer;

                    try
                    {
                        // Blocks until data arrives, the peer closes, or the client is closed.
                        RcvLen = Tcp_Stream.Read(Buffer, 0, 1024);
                    }
                    catch (Exception Ex)
                    {
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Error, "[Tcp.Client] Listen4Packet TcpStream Read Ex=" + Ex.Message + "\n");
                        OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Broken);
                        break;
                    }
                    // A zero-length read means the peer closed the connection, so the loop reports
                    // Broken and ends.
                    if (RcvLen == 0)
                    {
                        OnLog(MiscLib.FileLogs.FileLog_Levels.Error, $"[Tcp.Client] Listen4Packet Broken ...\n");
                        OnConnectionChange(LineConnection_Types.TcpClient , ConnSetup.ToString(), ConnectionState.Broken);
                        break;
                    }

                    // Copied to the exact length so handlers get only the received bytes; a
                    // 300-byte read yields a 300-byte array, not 1024.
                    RcvBuffer = new byte[RcvLen];
                    Array.Copy(Buffer, RcvBuffer, RcvLen);
                    OnLog(MiscLib.FileLogs.FileLog_Levels.Data, $"[Tcp.Client] Listen4Packet RcvLen={RcvBuffer.Length}, Data={MiscLib.Encoding.HexEncoding.ToString(RcvBuffer, false)}\n");
                    OnRxBytes(RcvBuffer);

                    RXB += (ulong)RcvLen;
                    OnTxRxCount(TXB, RXB);

                    // A 15 ms pause after each chunk.
                    Thread.Sleep(15);
                }
            }

            // End ...
            Tcp_Connected = false;
            // Clearing both flags lets ConnectionOpen start a new thread; Tcp_Client keeps its
            // closed instance, so ConnectionClose will close it again.
            Tcp_Started = false;
            return;
        }  // Thread_Listen4Data

    }  // TcpClientConn



    /// <summary>
    /// ToString returns the endpoint text and throws if EP is null; ConnectionOpen formats the
    /// setup with string.Format, which gives an empty string only when the whole setup is null.
    /// </summary>
    [Serializable]
    public class TcpSetup
    {
        // Connection Values
        public IPEndPoint EP { get; set; }

        public override string ToString()
        {
            return EP.ToString();
        }  // ToString
    }  // TcpSetup

}  // Namespace
