/*
 * Drives a device over LConn using short command frames terminated by 0x0D. Read and TempWrite
 * compose and send a request, then reset InPos so incoming bytes land from the start of InBuff.
 * Handler_Eag5Parser receives those bytes through the connection event subscribed in ProtStart.
 * ProtStart also runs CommThreadBody in the background; it cycles every 100 ms, applies
 * CommTimeout to an exchange marked by the Comm_ flags and emits status each second. ProtStop,
 * which Dispose calls, clears the run flag, waits for the thread to finish, then detaches the
 * handler.
 */
namespace CommunicLib.Protocols.Eag.Eag5Master
{
	using MiscLib.BinaryBuffer;
	using MiscLib.FileLogs;
	using System;
	using System.Diagnostics;
	using System.Threading;

	internal class Eag5Master : Protocol
    {
        #region Variables

        /// <summary>
        /// The thread sets CommThreadRunEnabled to true on entry; CommThreadStop sets it to false
        /// to make the loop exit.
        /// </summary>
        private Thread CommThread;
        private bool CommThreadRunEnabled;

        /// <summary>
        /// Comm_Need requests an exchange, Comm_Begin is true while one is pending, and Comm_Error
        /// records whether it failed.
        /// </summary>
        private bool Comm_Need = false;
        private bool Comm_Begin = false;
        private bool Comm_Error = false;
        /// <summary>
        /// Started for an exchange and compared with CommTimeout by the loop.
        /// </summary>
        private readonly Stopwatch Comm_SW = new Stopwatch();

        /// <summary>
        /// Incoming bytes and the next write position; InPos has to be below 100 when a byte
        /// arrives.
        /// </summary>
        private readonly byte[] InBuff = new byte[100];
        private int InPos = 0;

        #endregion

        #region Constructors

        public Eag5Master()
        {
            ProtocolType = Protocol_Types.Eag5;
        }
        #endregion

        #region Callback defines & events
        #endregion

        #region Properties
        #endregion

        #region Private procedures and functions

        /// <summary>
        /// Called from the connection's receive event for each byte and stores it at InPos.
        /// </summary>
        void Handler_Eag5Parser(byte BB)
        {
            InBuff[InPos] = BB;

            if (InPos == 12)
            {

            }
        }


        /// <summary>
        /// A new thread is made only if none exists or the last one is no longer alive.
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

                // Waits in 10 ms steps for the thread to raise the run flag before logging that it
                // started.
                while (!CommThreadRunEnabled)
                {
                    Thread.Sleep(10);
                }

                OnLog(FileLog_Levels.Diag, "[EAG5M] CommThread started\n");
            }

            // Raised on every call, including when the running thread was kept.
            OnProtActive(true);
            OnProtStat();
        }

        void CommThreadStop()
        {
            Stopwatch SW = new Stopwatch();
            SW.Start();

            OnLog(FileLog_Levels.Diag, "[EAG5M] CommThreadStop closing\n");
            // The loop sees the cleared flag at the end of its current pass and returns.
            CommThreadRunEnabled = false;
            if (CommThread != null)
            {
                // Waits in 50 ms steps; with the loop's 100 ms sleep this is usually about one
                // pass, and the duration is logged.
                while (CommThread.IsAlive)
                {
                    Thread.Sleep(50);
                }
            }

            SW.Stop();
            OnLog(FileLog_Levels.Diag, string.Format("[EAG5M] CommThreadStop Stop Tick={0}\n", SW.ElapsedMilliseconds));

            OnProtActive(false);
        }

        void CommThreadBody()
        {
            Stopwatch SW = new Stopwatch();
            SW.Start();

            OnLog(FileLog_Levels.Diag, "[EAG5M] CommThreadBody thread starting ...\n");

            // Unblocks the wait in CommThreadStart.
            CommThreadRunEnabled = true;
            do
            {
                // Packet comm
                if (Comm_Need)
                {
                    Comm_Begin = true;
                    Comm_Need = false;
                }

                if (Comm_Begin)
                {
                    // If a pending exchange has lasted CommTimeout ms or more, it ends with
                    // Comm_Error set.
                    if (Comm_SW.ElapsedMilliseconds >= CommTimeout)
                    {
                        Comm_Error = true;
                        Comm_Begin = false;
                    }
                }

                // Periodical monitoring
                if (SW.ElapsedMilliseconds >= 1000)
                {
                    // Restart keeps OnProtStat calls roughly one second apart.
                    SW.Restart();
                    OnProtStat();
                }

                if (LConn != null)
                {
                    if (!LConn.ConnectionIsOpen())
                    {
                    }
                }

                // Sets the loop's pace to about 100 ms, which bounds how quickly timeouts and
                // stops are noticed.
                Thread.Sleep(100);
            }
            while (CommThreadRunEnabled);

            OnLog(FileLog_Levels.Diag, string.Format("[EAG5M] CommThreadBody thread end CE={0} ...\n", Comm_Error));
        }
        #endregion

        #region Public procedures and functions

        /// <summary>
        /// Copies configuration into base-class fields; the loop uses CommTimeout.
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
        /// Older signature that forwards to the five-argument setup with a retry count of 1.
        /// </summary>
        [Obsolete]
        public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
        {
            ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
        }

        /// <summary>
        /// Result is true with no connection and false once the parser is attached; the
        /// remove-then-add pair prevents a double subscription.
        /// </summary>
        public override bool ProtStart()
        {
            bool Res = true;
            OnLog(FileLog_Levels.Diag, "[EAG5M] ProtStart\n");

            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_Eag5Parser;
                LConn.Event_RX_Byte += Handler_Eag5Parser;
                Res = false;
            }

            CommThreadStart();

            return Res;
        }

        /// <summary>
        /// The thread is stopped before the parser is detached; same result convention as
        /// ProtStart.
        /// </summary>
        public override bool ProtStop()
        {
            bool Res = true;
            OnLog(FileLog_Levels.Diag, "[EAG5M] ProtStop\n");

            CommThreadStop();

            if (LConn != null)
            {
                LConn.Event_RX_Byte -= Handler_Eag5Parser;
                Res = false;
            }

            return Res;
        }

        public override void Dispose()
        {
            ProtStop();
        }

        /// <summary>
        /// Builds and sends a fixed three-byte request ending in 0x0D; returns false immediately,
        /// without waiting.
        /// </summary>
        internal bool Read()
        {
            byte[] Buff;
            int i;

            Buff = new byte[3];

            i = 0;
            Buff[i++] = 0x31;
            Buff[i++] = 0x31;
            Buff[i++] = 0x0D;

            OnLog(FileLog_Levels.Detail, "[EAG5M] Read RAW=" + ByteArrayConvert.ByteArrayToHexString(Buff) + "\n");

            LConn.Send(Buff);

            // The reply is expected from InBuff[0] onward.
            InPos = 0;

            return false;

        }

        /// <summary>
        /// Sends a fixed prefix, NewTemp as two ASCII decimal digits, and 0x0D.
        /// </summary>
        internal bool TempWrite(int NewTemp)
        {
            byte[] Buff;
            int i;

            Buff = new byte[5];

            i = 0;
            Buff[i++] = 0x33;
            Buff[i++] = 0x20;
            // For NewTemp 7 this gives 0x30 and 0x37; values outside 0 to 99 do not map both bytes
            // onto digit characters.
            Buff[i++] = (byte)(0x30 + (NewTemp / 10));
            Buff[i++] = (byte)(0x30 + (NewTemp % 10) );
            Buff[i++] = 0x0D;

            OnLog(FileLog_Levels.Detail, "[EAG5M] TempWrite RAW=" + ByteArrayConvert.ByteArrayToHexString(Buff) + "\n");

            LConn.Send(Buff);

            // Reset so the reply fills InBuff from the start.
            InPos = 0;

            return false;
        }
        #endregion
    }
}
