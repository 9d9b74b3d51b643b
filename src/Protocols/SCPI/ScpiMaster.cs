/*
 * Runs a line-based SCPI exchange over LConn. Callers hand a command to a background thread, which
 * sends it with CRLF and, when a reply is wanted, times the wait. Meanwhile the byte handler
 * assembles CR LF terminated replies into ReadString. Send and SendReceive both go through
 * SendAsync and reach the thread and the handler only through the Comm_* fields. ProtStart
 * attaches the handler and starts the thread; ProtStop stops the thread first and then detaches
 * the handler.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using MiscLib.FileLogs;
using System;
using System.Diagnostics;
using System.Threading;

namespace CommunicLib.Protocols.SCPI
{
	public class ScpiMaster : Protocol
	{
		/// <summary>
		/// Receive buffer and position belong to this ScpiMaster instance.
		/// </summary>
		readonly byte[] RcvBuff = new byte[256];
		int RcvPos = 0;
		public string ReadString { get; internal set; }

		private Thread CommThread;
		bool CommThreadRunEnabled;
		string Comm_Cmd;

		/// <summary>
		/// Comm_Need is set by SendAsync and cleared by the thread once the command is sent.
		/// Comm_Begin stays true while a reply is awaited, and Comm_Error holds the last outcome.
		/// </summary>
		bool Comm_Need = false;
		bool Comm_Begin = false;
		bool Comm_NeedResp = false;
		bool Comm_Error = false;

		readonly Stopwatch Comm_SW = new Stopwatch();

		/// <summary>
		/// A reply is accepted only when LF follows CR with at least one byte before them. For
		/// example, "1.23\r\n" leaves RcvPos at 6 and yields "1.23". A bare "\r\n", or LF without
		/// CR, resets RcvPos instead. After a success RcvPos is left as is until the next send.
		/// </summary>
		void Handler_ScpiParser(byte BB)
		{
			RcvBuff[RcvPos++] = BB;
			// Wrapping at 255 keeps the index inside the 256-byte buffer; a longer line overwrites
			// its own start.
			if (RcvPos >= 255) RcvPos = 0;
			if (BB == 0x0A)
			{
				if (RcvPos > 2)
				{
					if (RcvBuff[RcvPos - 2] == 0x0D)
					{
						string s = System.Text.Encoding.UTF8.GetString(RcvBuff, 0, RcvPos - 2);
						ReadString = s;
						Statistics.Rcv++;
						Comm_Error = false;
						Comm_Begin = false;
						OnLog(FileLog_Levels.Debug, "[SCPIM] Rcv: " + s + "\n");
					}
					else RcvPos = 0;
				}
				else RcvPos = 0;
			}
		}

		void CommThreadStart()
		{
			if ((CommThread == null) || !CommThread.IsAlive)
			{
				CommThread = new Thread(new ThreadStart(CommThreadBody));
				CommThread.Name = "CommThreadBody";
				CommThread.CurrentCulture = Thread.CurrentThread.CurrentCulture;
				CommThread.CurrentUICulture = Thread.CurrentThread.CurrentUICulture;
				CommThread.Start();
				// Waits until the new thread sets CommThreadRunEnabled, so the loop is running
				// before the caller continues.
				while (CommThreadRunEnabled == false)
				{
					Thread.Sleep(10);
				}
				OnLog(FileLog_Levels.Debug, "[SCPIM] CommThread started\n");
			}
			OnProtActive(true);
			OnProtStat();
		}

		void CommThreadStop()
		{
			Stopwatch SW = new Stopwatch();
			SW.Start();

			OnLog(FileLog_Levels.Debug, "[SCPIM] CommThreadStop closing\n");
			CommThreadRunEnabled = false;
			if (CommThread != null)
			{
				while (CommThread.IsAlive)
				{
					Thread.Sleep(50);
				}
			}

			SW.Stop();
			OnLog(FileLog_Levels.Debug, string.Format("[SCPIM] CommThreadStop Stop Tick={0}\n", SW.ElapsedMilliseconds));
			OnProtActive(false);
		}

		void CommThreadBody()
		{
			Stopwatch SW = new Stopwatch();
			SW.Start();

			OnLog(FileLog_Levels.Debug, "[SCPIM] CommThreadBody starting ...\n");
			CommThreadRunEnabled = true;
			do
			{
				if (Comm_Need)
				{
					// Comm_Begin is set before Comm_Need is cleared. SendReceive is released when
					// Comm_Need goes false, so by then it already sees the wait in progress.
					Comm_Begin = true;
					Comm_Need = false;
					Comm_SW.Restart();
					LConn.Send(Comm_Cmd + "\r\n");
					Statistics.Snd++;
					RcvPos = 0;
					// When no response is needed, the exchange ends as soon as the command is
					// sent.
					if (Comm_NeedResp == false)
					{
						OnLog(FileLog_Levels.Debug, string.Format("[SCPIM] CommThreadBody Need_Resp={0}\n", Comm_NeedResp));
						Comm_Error = false;
						Comm_Begin = false;
					}
				}
				if (Comm_Begin)
				{
					// The timeout is checked once per 100 ms pass, so it is flagged up to about
					// 100 ms after CommTimeout.
					if (Comm_SW.ElapsedMilliseconds >= CommTimeout)
					{
						OnLog(FileLog_Levels.Warn, string.Format("[SCPIM] CommThreadBody Tickout={0}\n", Comm_SW.ElapsedMilliseconds));
						Comm_Error = true;
						Comm_Begin = false;
					}
				}
				if (SW.ElapsedMilliseconds >= 1000)
				{
					SW.Restart();
					OnProtStat();
				}

				Thread.Sleep(100);
			} while (CommThreadRunEnabled);

			OnLog(FileLog_Levels.Debug, "[SCPIM] CommThreadBody thread end ...\n");
		}

		public ScpiMaster()
		{
			ProtocolType = Protocol_Types.Scpi;
			LogLevel = FileLog_Levels.Error;
		}

		//--------------------------
		public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
		{
			// Only the timeout and the retry count are kept; the burst arguments are not stored.
			CommTimeout = CommTout;
			RetryCount = Retry;
		}

		[Obsolete]
		public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
		{
			ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
		}

		public override bool ProtStart()
		{
			bool err = true;

			OnLog(FileLog_Levels.Debug, "[SCPIM] ProtStart\n");

			if (LConn != null)
			{
				LConn.Event_RX_Byte -= new Delegate_LConn_Byte(Handler_ScpiParser);
				LConn.Event_RX_Byte += new Delegate_LConn_Byte(Handler_ScpiParser);
				err = false;
			}

			// The thread starts even without LConn; the return value reports only whether the
			// handler was attached.
			CommThreadStart();
			return err;
		}

		public override bool ProtStop()
		{
			bool err = true;
			OnLog(FileLog_Levels.Debug, "[SCPIM] ProtStop\n");

			CommThreadStop();

			if (LConn != null)
			{
				LConn.Event_RX_Byte -= new Delegate_LConn_Byte(Handler_ScpiParser);
				err = false;
			}
			return err;
		}

		//--------------------------
		public override void Dispose()
		{
			ProtStop();
		}

		/// <summary>
		/// Returns true when the command is refused: the thread is not running, a previous reply is
		/// still awaited, or the connection is closed. LConn must be a SerialPortConn, and DTR is
		/// raised before any check. Otherwise it waits, polling every 500 ms for up to 2000 ms,
		/// until the thread has picked the command up.
		/// </summary>
		internal bool SendAsync(string NewCmd)
		{
			Stopwatch Tck = new Stopwatch();
			Tck.Start();

			OnLog(FileLog_Levels.Debug, "[SCPIM] SendAsync Cmd=" + NewCmd + "\n");

			SerialPortConn SPC = (SerialPortConn)LConn;
			SPC.DtrSet(true);

			if ((CommThread == null) || !CommThread.IsAlive)
			{
				OnLog(FileLog_Levels.Error, "[SCPIM] SendAsync Thread not running ...\n");
				return true;
			}

			if (Comm_Begin)
			{
				OnLog(FileLog_Levels.Error, "[SCPIM] SendAsync CommBegin ...\n");
				return true;
			}

			if (LConn.ConnectionIsOpen() == false)
			{
				OnLog(FileLog_Levels.Error, "[SCPIM] SendAsync LCommIsClosed ...\n");
				return true;
			}

			Comm_Cmd = NewCmd;
			Comm_Need = true;

			while (Comm_Need == true)
			{
				if (Tck.ElapsedMilliseconds > 2000)
				{
					OnLog(FileLog_Levels.Error, string.Format("[SCPIM] SendAsync CommNeed overtime SW={0}\n", Tck.ElapsedMilliseconds));
					return true;
				}
				Thread.Sleep(500);
			}
			return false;
		}

		internal bool Send(string NewCmd)
		{
			Stopwatch Tck = new Stopwatch();
			Tck.Start();

			// Send expects no reply, so the thread clears Comm_Begin and Comm_Error right after
			// sending.
			Comm_NeedResp = false;

			// A refused command is reported as an error.
			if (SendAsync(NewCmd))
				Comm_Error = true;

			if (Comm_Error)
				OnLog(FileLog_Levels.Error, string.Format("[SCPIM] Send End Error Tick={0} Bytes={1} Dump:{2}\n", Tck.ElapsedMilliseconds, RcvPos, RcvBuff));
			else
				OnLog(FileLog_Levels.Debug, string.Format("[SCPIM] Send End OK Tick={0}msec\n", Tck.ElapsedMilliseconds));

			return Comm_Error;
		}

		internal bool SendReceive(string NewCmd)
		{
			Stopwatch Tck = new Stopwatch();
			Tck.Start();

			Comm_NeedResp = true;

			bool refused = SendAsync(NewCmd);

			// Waits until the handler receives a line or the thread times out. The wait also ends
			// with an error if the thread dies or 4000 ms pass.
			while (refused == false && Comm_Begin == true)
			{
				if (CommThread.IsAlive == false)
				{
					Comm_Error = true;
					break;
				}

				if (Tck.ElapsedMilliseconds > 4000)
				{
					Comm_Error = true;
					break;
				}
				Thread.Sleep(20);
			}
			if (refused)
				Comm_Error = true;

			if (Comm_Error)
				OnLog(FileLog_Levels.Error, string.Format("[SCPIM] Send End Error Tick={0} Bytes={1} Dump:{2}\n", Tck.ElapsedMilliseconds, RcvPos, RcvBuff));
			else
				OnLog(FileLog_Levels.Debug, string.Format("[SCPIM] Send End OK Tick={0}msec\n", Tck.ElapsedMilliseconds));

			return Comm_Error;
		}
	}
}
