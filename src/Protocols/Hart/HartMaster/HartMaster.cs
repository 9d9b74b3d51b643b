/*
 * Runs request and reply exchanges with a device in HART-style frames over LConn: a start byte, a
 * 1-byte or 5-byte address, a command, a byte count, data and an XOR check byte. A caller invokes
 * ShortPacketRead or LongPacketRead, which loads the Comm_ fields and Read_Data, raises Comm_Need
 * and blocks. CommThreadBody sees the request, optionally sends a burst preamble, sends the frame
 * and starts the timeout clock. Handler_HartParser collects reply bytes from the connection event,
 * matches the command and check byte, and copies the frame into Read_Data. Either that outcome or
 * the loop's timeout clears Comm_Begin, which releases the caller and raises
 * Event_CommunicationResult.
 */
namespace CommunicLib.Protocols.Hart.HartMaster
{
    using CommunicLib.Connections;
    using MiscLib.BinaryBuffer;
    using MiscLib.FileLogs;
    using System;
    using System.Diagnostics;
    using System.Threading;

    public class HartMaster : Protocol
    {
        #region Variables

        private Thread CommThread;
        /// <summary>
        /// Set true by the thread on entry, cleared by CommThreadStop to end the loop.
        /// </summary>
        private bool CommThreadRunEnabled;

        /// <summary>
        /// Handshake between the caller and the loop: Comm_Need is a pending request, Comm_Begin an
        /// exchange awaiting its reply, Comm_Error the outcome returned to the caller.
        /// </summary>
        private bool Comm_Need = false;
        private bool Comm_Begin = false;
        private bool Comm_Error = false;
        /// <summary>
        /// Restarted just before the frame is sent; the loop compares it with CommTimeout, and the
        /// read methods log it.
        /// </summary>
        private readonly Stopwatch Comm_SW = new Stopwatch();
        private byte Comm_ShortAddr;
        /// <summary>
        /// A null Comm_LongAddr makes the loop send a short frame; a non-null one sends a long
        /// frame.
        /// </summary>
        private byte[] Comm_LongAddr;
        private HartCommand Comm_Fnc;

        /// <summary>
        /// Holds the request payload until the loop sends it, and after a good reply holds the
        /// received frame without its check byte.
        /// </summary>
        public BinaryBuffer Read_Data = new BinaryBuffer();

        /// <summary>
        /// Reply assembly buffer; InPos wraps to 0 at 100, and StartByte keeps the first byte of
        /// the frame to choose short or long decoding.
        /// </summary>
        private readonly byte[] InBuff = new byte[100];
        private int InPos = 0;
        private byte StartByte = 0;

        #endregion

        #region Constructors
        #endregion

        #region Callback defines & events

        /// <summary>
        /// Raised with true on a check-byte error, send exception or timeout, and with false on a
        /// good reply; handlers run on the receive or loop thread.
        /// </summary>
        public event Delegate_HartMaster_CommunicationResult Event_CommunicationResult;
        #endregion

        #region Properties
        #endregion

        #region Private procedures and functions

        /// <summary>
        /// XOR of the first Len bytes; for 0x02, 0x05, 0x00, 0x00 the result is 0x07.
        /// </summary>
        byte HartCRC(int Len, byte[] Buffer)
        {
            byte BCC = 0x00;
            for (int i = 0; i < Len; i++)
            {
                BCC = (byte)(Buffer[i] ^ BCC);
            }
            return BCC;
        }

        /// <summary>
        /// Assembles a reply one byte at a time on the connection's receive thread.
        /// </summary>
        void Handler_HartParser(byte BB)
        {
            int BCC = 0x00;
            // A byte joins the frame if its low nibble is 6 (so both 0x06 and 0x86 qualify), or if
            // a frame is already under way with InBuff[0] having that nibble.
            if (((BB & 0x0f) == 0x06) || (((InBuff[0] & 0x0f) == 0x06) && (InPos > 0)))
            {
                //
                // Collecting bytes
                //
                InBuff[InPos] = BB;

                if (InPos == 0)
                {
                    // The first byte decides the layout: 0x86 is read as a long frame, any other
                    // qualifying start as a short one.
                    StartByte = InBuff[InPos];
                }

                //
                // Packet decoding
                //

                if (StartByte == 0x86)
                {
                    if (InPos == 6)
                    {

                    }

                    // Long layout: start, 5 address bytes, command at [6], count at [7], data,
                    // then the check byte at count + 8. A count of 0 puts the check byte at index
                    // 8.
                    if (InPos == (InBuff[7] + 8))
                    {
                        //
                        // Packet detected
                        //

                        for (int i = 0; i < InPos; i++)
                        {
                            // XOR over every byte before the check byte at InPos.
                            BCC = (InBuff[i] ^ BCC);
                        }

                        // Replies that arrive with no exchange pending, or that carry another
                        // command, change no state and do not release the caller.
                        if (!Comm_Begin || (InBuff[6] != (byte)Comm_Fnc))
                        {
                            // A frame that does not belong to the request in progress is dropped.
                        }
                        else if (BCC == InBuff[InPos])
                        {
                            //
                            // CRC OK
                            //
                            Read_Data.Clear();
                            // Copies InPos bytes, so the stored frame stops just before the check
                            // byte.
                            Read_Data.SetRAW(InBuff, InPos);

                            Comm_Error = false;
                            Comm_Begin = false;
                            Statistics.Rcv++;

                            OnLog(FileLog_Levels.Diag, string.Format("HSM Parser Long OK, RAW={0}\n", Read_Data.GetRAW()));

                            // Comm_Begin is already false here, so the waiting read method returns
                            // along with this event.
                            Event_CommunicationResult?.Invoke(false);
                        }
                        else
                        {
                            //
                            // CRC Error
                            //
                            Comm_Error = true;
                            // A bad check byte still ends the exchange, as a failure.
                            Comm_Begin = false;

                            OnLog(FileLog_Levels.Alarm, "HSM Parser Long Error CRC\n");

                            Event_CommunicationResult?.Invoke(true);
                        }
                    }
                }
                else
                {

                    if (InPos == 2)
                    {

                    }

                    // Short layout: start, address, command at [2], count at [3], data, then the
                    // check byte at count + 4. A count of 2 completes at index 6, a 7-byte frame.
                    if (InPos == (InBuff[3] + 4))
                    {
                        //
                        // Packet detected
                        //

                        for (int i = 0; i < InPos; i++)
                        {
                            BCC = (InBuff[i] ^ BCC);
                        }

                        // Same filter as the long case, with the command at [2].
                        if (!Comm_Begin || (InBuff[2] != (byte)Comm_Fnc))
                        {
                            // A frame that does not belong to the request in progress is dropped.
                        }
                        else if (BCC == InBuff[InPos])
                        {
                            //
                            // CRC OK
                            //
                            Read_Data.Clear();
                            // Stores the short frame without its check byte.
                            Read_Data.SetRAW(InBuff, InPos);

                            Comm_Error = false;
                            Comm_Begin = false;
                            Statistics.Rcv++;

                            OnLog(FileLog_Levels.Diag, string.Format("HSM Parser Short OK, RAW={0}\n", Read_Data.GetRAW()));

                            Event_CommunicationResult?.Invoke(false);
                        }
                        else
                        {
                            //
                            // CRC Error
                            //
                            Comm_Error = true;
                            // Ends the exchange as failed, which lets the caller stop waiting.
                            Comm_Begin = false;

                            OnLog(FileLog_Levels.Alarm, "HSM Parser Short Error CRC\n");

                            Event_CommunicationResult?.Invoke(true);
                        }
                    }
                }

                // The parser does not rewind after a complete frame; the send methods reset InPos
                // before each request, and this wrap keeps the index inside the 100-byte buffer.
                InPos++;
                if (InPos == 100)
                {
                    InPos = 0;
                }
            }
        }


        /// <summary>
        /// Starts the loop only when no live thread exists, then waits for its run flag.
        /// </summary>
        void CommThreadStart()
        {
            if ((CommThread == null) || (!CommThread.IsAlive))
            {
                CommThread = new Thread(new ThreadStart(CommThreadBody))
                {
                    Name = "CommThreadBody",
                    CurrentCulture = Thread.CurrentThread.CurrentCulture,
                    CurrentUICulture = Thread.CurrentThread.CurrentUICulture
                };
                CommThread.Start();

                while (!CommThreadRunEnabled)
                {
                    Thread.Sleep(10);
                }

                OnLog(FileLog_Levels.Diag, "HRTM CommThread started\n");
            }

            // Notifications are raised whether the thread was created or reused.
            OnProtActive(true);
            OnProtStat();
        }

        /// <summary>
        /// Clears the run flag and polls every 50 ms until the thread exits, logging the elapsed
        /// time.
        /// </summary>
        void CommThreadStop()
        {
            Stopwatch SW = new Stopwatch();
            SW.Start();

            OnLog(FileLog_Levels.Diag, "HRTM CommThreadStop closing\n");
            CommThreadRunEnabled = false;
            if (CommThread != null)
            {
                while (CommThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
            }

            SW.Stop();
            OnLog(FileLog_Levels.Diag, string.Format("HRTM CommThreadStop Stop Tick={0}\n", SW.ElapsedMilliseconds));

            OnProtActive(false);
        }

        /// <summary>
        /// Background loop with about a 100 ms period that turns a request into a send and enforces
        /// the reply timeout.
        /// </summary>
        void CommThreadBody()
        {
            Stopwatch SW = new Stopwatch();
            SW.Start();

            OnLog(FileLog_Levels.Diag, "HRTM CommThreadBody thread starting ...\n");

            CommThreadRunEnabled = true;
            do
            {
                // Packet comm
                if (Comm_Need)
                {
                    // Comm_Begin is set before Comm_Need is cleared, so a caller that stops
                    // waiting on Comm_Need always sees Comm_Begin already true and keeps waiting.
                    Comm_Begin = true;
                    Comm_Need = false;

                    try
                    {
                        // A preamble of BurstCount copies of BurstByte goes out ahead of the frame
                        // when the count is positive.
                        if (BurstCount > 0)
                        {
                            SendBurst(BurstCount, BurstByte);
                        }

                        // The timeout is measured from just before the frame is sent.
                        Comm_SW.Restart();

                        // The same Read_Data that carried the request payload is sent as the
                        // frame's data.
                        if (Comm_LongAddr == null)
                            ShortPacketSend(Comm_ShortAddr, Comm_Fnc, Read_Data.GetRAW());
                        else
                            LongPacketSend(Comm_LongAddr, Comm_Fnc, Read_Data.GetRAW());

                        Statistics.Snd++;
                    }
                    catch (Exception ee)
                    {
                        // A failed send ends the exchange at once as an error, without waiting for
                        // the timeout.
                        OnLog(FileLog_Levels.Alarm, ee.Message);
                        Comm_Error = true;
                        Comm_Begin = false;

                        Event_CommunicationResult?.Invoke(true);
                    }
                }

                if (Comm_Begin)
                {
                    // The timeout is checked once per pass, so it fires up to about 100 ms after
                    // CommTimeout.
                    if (Comm_SW.ElapsedMilliseconds >= CommTimeout)
                    {
                        Comm_Error = true;
                        Comm_Begin = false;

                        Event_CommunicationResult?.Invoke(true);
                    }
                }




                // Periodical monitoring
                if (SW.ElapsedMilliseconds >= 1000)
                {
                    // Restarting here keeps status reports about a second apart.
                    SW.Restart();
                    OnProtStat();
                }

                if (LConn != null)
                {
                    if (!LConn.ConnectionIsOpen())
                    {
                    }
                }

                Thread.Sleep(100);
            }
            while (CommThreadRunEnabled);

            OnLog(FileLog_Levels.Diag, "HRTM CommThreadBody thread end ...\n");
        }
        #region HartMaster SendBurst

        // ---------------------------------------------------------------------------

        internal void SendBurst(int BurstCount, byte BurstByte)
        {
            // Fills a buffer with BurstCount copies of BurstByte; nothing is sent when the
            // connection is closed, and send exceptions are logged and not rethrown.
            byte[] OutBuff = new byte[BurstCount];

            for (int i = 0; i < BurstCount; i++)
            {
                OutBuff[i] = BurstByte;
            }

            if (LConn.ConnectionIsOpen())
            {
                try
                {
                    LConn.Send(OutBuff);
                }
                catch (Exception ee)
                {
                    OnLog(FileLog_Levels.Alarm, ee.Message);
                }
            }
        }
        #endregion
        #endregion

        #region Public procedures and functions

        public HartMaster()
        {
            ProtocolType = Protocol_Types.Hart;
        }

        /// <summary>
        /// Stores burst and timeout settings; the loop reads BurstCount, BurstByte and CommTimeout.
        /// </summary>
        public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
        {
            BurstCount = BurstCnt;
            BurstDelay = BurstDly;
            BurstByte = BurstBte;
            CommTimeout = CommTout;
            RetryCount = Retry;
        }

        /// <summary>
        /// Older overload that forwards with a retry count of 1.
        /// </summary>
        [Obsolete]
        public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
        {
            ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
        }

        /// <summary>
        /// Returns true when no connection is present and false once the parser is subscribed;
        /// removing first keeps one subscription over repeated starts.
        /// </summary>
        public override bool ProtStart()
        {
            bool Res = true;
            OnLog(FileLog_Levels.Diag, "HRTM ProtStart\n");

            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_HartParser;
                LConn.Event_RX_Byte += Handler_HartParser;
                Res = false;
            }

            CommThreadStart();

            return Res;
        }

        /// <summary>
        /// Stops the loop before detaching the parser, so no new request is sent while the handler
        /// is being removed.
        /// </summary>
        public override bool ProtStop()
        {
            bool Res = true;
            OnLog(FileLog_Levels.Diag, "HRTM ProtStop\n");

            CommThreadStop();

            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_HartParser;
                Res = false;
            }

            return Res;
        }

        public override void Dispose()
        {
            ProtStop();
        }

        /// <summary>
        /// Builds start 0x02, address, command, count, data and check byte, then sends it without
        /// waiting; it returns false whatever happens.
        /// </summary>
        public bool ShortPacketSend(byte ShortAddr, HartCommand Fnc, byte[] Data)
        {
            byte[] Buff;
            int i;

            // Five fixed bytes plus data: 2 data bytes give a 7-byte frame.
            Buff = new byte[5 + ((Data != null) ? Data.Length : 0)];

            i = 0;
            Buff[i++] = 0x02;
            Buff[i++] = ShortAddr;
            Buff[i++] = (byte)Fnc;
            Buff[i++] = Data == null ? (byte)0 : (byte)Data.Length;

            for (int j = 0; (Data != null) && (j < Data.Length); j++)
            {
                Buff[i++] = Data[j];
            }

            // The check byte covers the i bytes written so far, so with 2 data bytes it is the XOR
            // of the first 6.
            Buff[i++] = HartCRC(i, Buff);

            OnLog(FileLog_Levels.Detail, "HSM ShortPacketSend RAW=" + ByteArrayConvert.ByteArrayToHexString(Buff) + "\n");

            LConn.Send(Buff);

            // Rewinds the receive index so the reply is assembled from InBuff[0].
            InPos = 0;

            return false;
        }

        /// <summary>
        /// Blocking request: returns false on success with the reply frame in Read_Data, and true
        /// on timeout, check-byte error or send failure.
        /// </summary>
        public bool ShortPacketRead(byte ShortAddr, HartCommand Fnc, byte[] Data = null)
        {
            Comm_ShortAddr = ShortAddr;
            // Clearing the long address makes the loop choose a short frame.
            Comm_LongAddr = null;
            Comm_Fnc = Fnc;
            Read_Data.Clear();
            // Data is placed in Read_Data for the loop to send; the reply later overwrites it.
            Read_Data.SetRAW(Data);

            Comm_Need = true;
            // Waits in 20 ms steps until the loop has taken the request, which can take up to one
            // 100 ms pass.
            while (Comm_Need)
            {
                Thread.Sleep(20);
            }

            // Then waits until the parser, a send failure or the timeout clears Comm_Begin.
            while (Comm_Begin)
            {
                Thread.Sleep(20);
            }

            // Comm_Error is true for a failed exchange, so it serves directly as the return value.
            bool Res = Comm_Error;
            if (Res)
            {
                OnLog(FileLog_Levels.Alarm, string.Format("HSM ShortPacketRead Error Tick={0}\n", Comm_SW.ElapsedMilliseconds));
            }
            else
            {
                OnLog(FileLog_Levels.Detail, string.Format("HSM ShortPacketRead OK Tick={0} RcvCnt={1}\n", Comm_SW.ElapsedMilliseconds, Read_Data.Size));
            }


            return Res;
        }

        /// <summary>
        /// Long frame: start 0x82, five address bytes, command, count, data and XOR check byte,
        /// sent without waiting; always returns false.
        /// </summary>
        public bool LongPacketSend(byte[] LongAddr, HartCommand Fnc, byte[] Data)
        {
            byte[] Buff;
            int i;

            // Nine fixed bytes plus data: with no data the frame is 9 bytes and the check byte is
            // at index 8.
            Buff = new byte[9 + ((Data != null) ? (byte)Data.Length : 0)];

            i = 0;
            Buff[i++] = 0x82;
            // LongAddr must hold at least five bytes.
            Buff[i++] = LongAddr[0];
            Buff[i++] = LongAddr[1];
            Buff[i++] = LongAddr[2];
            Buff[i++] = LongAddr[3];
            Buff[i++] = LongAddr[4];
            Buff[i++] = (byte)Fnc;
            Buff[i++] = Data == null ? (byte)0 : (byte)Data.Length;

            for (int j = 0; (Data != null) && (j < Data.Length); j++)
            {
                Buff[i++] = Data[j];
            }

            Buff[i++] = HartCRC(i, Buff);

            OnLog(FileLog_Levels.Detail, "HSM LongPacketSend RAW=" + ByteArrayConvert.ByteArrayToHexString(Buff) + "\n");

            LConn.Send(Buff);

            // The reply will be stored from InBuff[0].
            InPos = 0;

            return false;
        }

        /// <summary>
        /// Same blocking contract as ShortPacketRead, but it polls in 10 ms steps and logs success
        /// at Diag level.
        /// </summary>
        public bool LongPacketRead(byte[] LongAddr, HartCommand Fnc, byte[] Data = null)
        {
            // A non-null address makes the loop send a long frame.
            Comm_LongAddr = LongAddr;
            Comm_Fnc = Fnc;
            Read_Data.Clear();
            Read_Data.SetRAW(Data);

            Comm_Need = true;
            while (Comm_Need)
            {
                Thread.Sleep(10);
            }

            while (Comm_Begin)
            {
                Thread.Sleep(10);
            }

            // True means timeout, check-byte error or send failure; on false, Read_Data holds the
            // long reply without its check byte.
            bool Res = Comm_Error;
            if (Res)
            {
                OnLog(FileLog_Levels.Alarm, string.Format("HSM LongPacketRead Error Tick={0}\n", Comm_SW.ElapsedMilliseconds));
            }
            else
            {
                OnLog(FileLog_Levels.Diag, string.Format("HSM LongPacketRead OK Tick={0} RcvCnt={1}\n", Comm_SW.ElapsedMilliseconds, Read_Data.Size));
            }

            return Res;
        }
        #endregion
    }
}
