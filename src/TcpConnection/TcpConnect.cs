/*
 * Keeps one TCP client connection whose connect and read loop run on a background thread started
 * by ConnectToServer, while sends run on the caller's thread. That thread connects, raises
 * ConnectStateChange, then reads up to 1024 bytes at a time and passes each chunk to
 * EventDataReceived. The TcpStarted and TcpConnected flags are shared by both threads. Disconnect
 * closes the client and clears TcpStarted, so a later ConnectToServer builds a fresh thread.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Drawing;

using MiscLib.Terminal;
using MiscLib.Encoding;

namespace CommunicLib.TcpConnection
{
    public class TcpConnect
    {
        public event Delegate_TerminalMessage MessageEvent;
        /// <summary>
        /// Each chunk arrives as a new array sized to the bytes read, so handlers may keep it.
        /// </summary>
        public event ClientHandlePacketData EventDataReceived;
        public event Delegate_ConnectionState ConnectStateChange;
        public event Delegate_TxRxCount TxRxCountEvent;

        private Thread TcpReceiver;
        private TcpClient TcpClient;
        private NetworkStream TcpStream;
        private string TcpAddress;
        private int TcpPort;

        private readonly Color ColorOK = Color.LightBlue;
        private readonly Color ColorErr = Color.Red;

        /// <summary>
        /// True from thread start until the connect fails, the read loop ends, or Disconnect runs;
        /// false tells ConnectToServer to create a new thread.
        /// </summary>
        private bool TcpStarted = false;
        private bool TcpConnected = false;

        /// <summary>
        /// Running totals since construction, reported together through TxRxCountEvent; nothing
        /// here resets them across reconnects.
        /// </summary>
        private int TxCount = 0;
        private int RxCount = 0;

        public TcpConnect()
        {

        }

        public void ConnectToServer(string ipAddress, int port)
        {
            TcpAddress = ipAddress;
            TcpPort = port;
            MessageEvent?.Invoke(ColorOK, string.Format("TcpConnection:Connect2Server IP={0}, Port={1}, ThreadState={2}\n", ipAddress, port, TcpReceiver?.ThreadState));
            // A thread cannot be restarted, so a new one is created once the previous connection
            // ended or was disconnected; an older thread still unwinding exits on its own.
            if (TcpStarted == false)
            {
                TcpReceiver = new Thread(ListenForPackets);
            }
            // TcpStarted is set here before Start, so a second call made just after Start sees it
            // true and does not start the thread again.
            if (TcpReceiver.ThreadState == ThreadState.Unstarted)
            {
                MessageEvent?.Invoke(ColorOK, string.Format("TcpConnection:Connect2Server ThreadState={0}, Starting ...\n", TcpReceiver.ThreadState));
                TcpStarted = true;
                TcpReceiver.Start();
            }
            else
            {
                if (TcpConnected == false)
                {
                    MessageEvent?.Invoke(ColorErr, string.Format("TcpConnection:Connect2Server already Begin connection\n"));
                } else
                {
                    MessageEvent?.Invoke(ColorErr, string.Format("TcpConnection:Connect2Server already connected\n"));
                }
            }
        }

        private void ListenForPackets()
        {
            int RCount;
            byte[] ByteBuffer = new byte[1024];
            this.TcpStarted = true;
            try
            {
                // Resolves and connects synchronously, so this thread blocks here until it is
                // connected or the constructor throws, for example on a refused connection.
                TcpClient = new TcpClient(this.TcpAddress, this.TcpPort);
                TcpStream = this.TcpClient.GetStream();
                this.TcpConnected = true;
                MessageEvent?.Invoke(ColorOK, "TcpConnection:Connect2Server Connected ...\n");
            }
            catch (Exception exception)
            {
                // Clearing the flag skips the read loop, so a failed connect reports Closed and
                // the thread ends.
                this.TcpStarted = false;
                MessageEvent?.Invoke(ColorErr, "TcpThread:Connect2Server Exception:" + exception.Message + "\n");
                ConnectStateChange?.Invoke(System.Data.ConnectionState.Closed);
            }

            if (this.TcpStarted == true)               // read
            {
                ConnectStateChange?.Invoke(System.Data.ConnectionState.Open);

                // The identity check stops a thread whose TcpReceiver field has been replaced by a
                // newer ConnectToServer call.
                while (this.TcpStarted == true && TcpReceiver == Thread.CurrentThread)     // test for disconnected flag.
                {
                    RCount = 0;
                    try
                    {
                        // Blocks until data arrives and returns at most 1024 bytes per call, so a
                        // 3000-byte message reaches handlers in at least three events.
                        RCount = TcpStream.Read(ByteBuffer, 0, 1024);
                    }
                    catch (Exception e)
                    {
                        MessageEvent?.Invoke(ColorErr, string.Format("TcpConnection:Listener Ex={0}\n", e.Message));
                        break;
                    }
                    // Zero means the peer closed the connection gracefully; a read exception above
                    // leaves the loop without any state event.
                    if (RCount == 0)
                    {
                        MessageEvent?.Invoke(ColorOK, "TcpConnection:Listener DisConnected ...\n");
                        ConnectStateChange?.Invoke(System.Data.ConnectionState.Broken);
                        break;
                    }

                    // If Read returned 300, ByteIn holds exactly those 300 bytes, because
                    // ByteBuffer is overwritten by the next read.
                    byte[] ByteIn = new byte[RCount];
                    Array.Copy(ByteBuffer, ByteIn, RCount);

                    MessageEvent?.Invoke(ColorOK, string.Format("TcpConnection:Listener RcvLen={0}\n", ByteIn.Length));
                    EventDataReceived?.Invoke(ByteIn);

                    RxCount += RCount;      // count bytes receive
                    TxRxCountEvent?.Invoke(TxCount, RxCount);

                    Thread.Sleep(15);
                }
            }

            // Only the current receiver clears the flags, so a stale thread exiting after a
            // reconnect leaves the newer state alone.
            if (TcpReceiver == Thread.CurrentThread)
            {
                this.TcpConnected = false;
                this.TcpStarted = false;
            }
        }

        public void SendImmediate(byte[] data)
        {
            // data.Length is read here, outside the try, so a null argument throws to the caller
            // instead of being reported.
            MessageEvent?.Invoke(ColorOK, string.Format("TcpConnection:Send Len={0}, Data={1}\n", data.Length, HexEncoding.ToString(data,false)));
            try
            {
                // Before any connection TcpStream is null, which lands in the
                // NullReferenceException branch and reports Broken; TxCount grows only after a
                // successful write.
                TcpStream.Write(data, 0, data.Length);
                TcpStream.Flush();
                TxCount += data.Length;     // count bytes transmitted
                TxRxCountEvent?.Invoke(TxCount, RxCount);
            }
            catch(NullReferenceException e)
            {
                MessageEvent?.Invoke(ColorErr, string.Format("TcpConnection:Send NullReferenceEx={0}\n", e.Message));
                ConnectStateChange?.Invoke(System.Data.ConnectionState.Broken);
            } catch( ObjectDisposedException e)
            {
                MessageEvent?.Invoke(ColorErr, string.Format("TcpConnection:Send ObjectDisposedEx={0}\n", e.Message));
                ConnectStateChange?.Invoke(System.Data.ConnectionState.Broken);
            } catch (Exception e)
            {
                MessageEvent?.Invoke(ColorErr, string.Format("TcpConnection:Send ExceptionEx={0}\n", e.Message));
                ConnectStateChange?.Invoke(System.Data.ConnectionState.Broken);
            }
        }

        public void SendImmediate(string data)
        {
            byte[] BToWrite = System.Text.Encoding.ASCII.GetBytes(data);
            this.SendImmediate(BToWrite);
        }

        public bool IsConnected()
        {
            // TcpClient.Connected reflects the last socket operation, so this can stay true after
            // the peer leaves until a read or write fails.
            return TcpStarted && TcpClient != null && TcpClient.Connected;
        }

        public void Disconnect()
        {
            if (TcpClient == null)
            {
                return;
            }
            MessageEvent?.Invoke(ColorOK, "TcpConnection:Disconnect Disconnecting ...\n");
            // Closing also closes the stream, so a later SendImmediate reports Broken through its
            // exception branches until ConnectToServer runs again.
            this.TcpClient.Close();
            TcpStarted = false;
            MessageEvent?.Invoke(ColorOK, "TcpConnection:Disconnect Disconnected\n");
            ConnectStateChange?.Invoke(System.Data.ConnectionState.Closed);
        }
    }
}
