/*
 * Runs a meter readout cycle over LConn. A background thread steps through a state machine: it
 * sends an identification request, waits for the identification line, sends a readout request and
 * waits for a checked data block, raising events at each step. Received bytes arrive through
 * Handler_IecParser, which shares ParserState, RcvBuff, IdentSB, DataSB and the Comm_SW stopwatch
 * with that thread. ProtStart hooks the handler and starts the thread, ReadData or ReadDataAsync
 * sets NeedData to start one cycle, and ProtStop ends the thread and unhooks the handler. ParserB
 * is a separate line splitter that nothing in this class calls.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MiscLib.BinaryBuffer;
using CommunicLib.Protocols;
using CommunicLib.Connections;
using MiscLib;
using MiscLib.FileLogs;

namespace CommunicLib.Protocols.IEC62056
{
	public class IEC62056Master : Protocol
	{
		//----------------------------------------------------------

		public event Delegate_Iec_ProtState Event_ProtState;
		public event Delegate_Iec_Identify Event_Identify;
		public event Delegate_Iec_DataRow Event_DataRow;
		public event Delegate_Iec_DataOut Event_DataOut;

		//**********************************************************

		public bool Comm_Begin { get; set; }
		public Iec_ProtState ProtState { get; set; }

		/// <summary>
		/// Set by ReadData and ReadDataAsync, and cleared by the comm thread when it starts a cycle
		/// from an idle state.
		/// </summary>
		private bool NeedData { get; set; }

		private Thread CommThread;
		/// <summary>
		/// The thread body sets this to true once it runs, and CommThreadStart spins until it does.
		/// CommThreadStop clears it to end the loop.
		/// </summary>
		private bool CommThreadRunEnabled;
		private const int	CommThreadPrintTick = 8000;

		/// <summary>
		/// Timeout clock for both send states. The thread restarts it on each send and the parser
		/// restarts it on each completed data row, so a readout that keeps delivering rows is not
		/// cut off at 3000 ms.
		/// </summary>
		private readonly Stopwatch Comm_SW = new Stopwatch();
		private const int	RcvBuffSize = 8192;
		private readonly byte[] RcvBuff = new byte[RcvBuffSize];

		/// <summary>
		/// Next write index into RcvBuff. It wraps to 0 at 8192, and from then on only the bytes
		/// received since the wrap are scanned.
		/// </summary>
		int RcvBuffPos;
		/// <summary>
		/// Start index of the current data row in RcvBuff.
		/// </summary>
		int RowBuffPos;

		Iec_State ParserState { get; set; }
		public StringBuilder IdentSB { get; set; }
		public StringBuilder DataSB { get; set; }
		int ReadRetryCount { get; set; }

		//**********************************************************

		public IEC62056Master() : base()
		{
			ProtocolType = Protocol_Types.Iec;
			ProtState = Iec_ProtState.Wait;
		}

		//----------------------------------------------------------

		public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
		{
			BurstCount   = BurstCnt;
			BurstDelay   = BurstDly;
			BurstByte    = BurstBte;
			CommTimeout  = CommTout;
			RetryCount  = Retry;
		}

		[Obsolete]
		public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
		{
			ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
		}

		protected virtual void OnProtState(Iec_ProtState NewProtState)
		{
			ProtState = NewProtState;
			Event_ProtState?.Invoke(Comm_Begin, ProtState);
		}

		protected void OnIdentify(string IdentString)
		{
			Event_Identify?.Invoke(IdentString);
		}

		protected void OnDataRow(string DataRowString)
		{
			Event_DataRow?.Invoke(DataRowString);
		}

		protected void OnDataOut(bool Error, string DataOutString)
		{
			Event_DataOut?.Invoke(Error, DataOutString);
		}

		//**********************************************************

		public void PortFlush()
		{
		}

		public void ProtInit()
		{
			RcvBuffPos = 0;
		}

		public void IdentifySend()
		{
			ProtInit();
			ParserState = Iec_State.Identify;
			// Cleared here so the SndIdentify state sees length 0 until the parser appends a fresh
			// identification.
			if (IdentSB == null) IdentSB = new StringBuilder();
			IdentSB.Clear();

			string identsnds = "2F3F210D0A";
			byte[] identpkt = ByteArrayConvert.HexStringToByteArray(identsnds);
			OnLog(FileLog_Levels.Debug, String.Format("[IEC] IdentifySend Dump={0}\n", identsnds));
			// LConn is used without a null check, so the connection must be set before a cycle
			// runs.
			LConn.Send(identpkt);
		}

		public void ReadoutSend()
		{
			// RcvBuffPos is not reset here. The readout block starts at index 0 only because the
			// end of the identification line already reset it.
			ParserState = Iec_State.Dataout;
			if (DataSB == null) DataSB = new StringBuilder();
			DataSB.Clear();

			string readoutsnds = "063030300D0A";
			byte[] readoutpkt = ByteArrayConvert.HexStringToByteArray(readoutsnds);
			OnLog(FileLog_Levels.Debug, String.Format("[IEC] ReadoutSend Dump={0}\n", readoutsnds));
			LConn.Send(readoutpkt);
		}

		public void ReadDataAsync()
		{
			OnLog(FileLog_Levels.Information, String.Format("[IEC] ReadDataAsync ProtState={0}\n", ProtState.ToString()));

			// Returns at once, and the result comes later through Event_DataOut.
			NeedData = true;
			Comm_Begin = true;
		}

		public void ReadData()
		{
			OnLog(FileLog_Levels.Information, String.Format("[IEC] ReadData ProtState={0}\n", ProtState.ToString()));

			NeedData = true;
			Comm_Begin = true;
			// Blocks the caller, polling once a second, until Comm_Begin is cleared by a matching
			// BCC, by either 3000 ms timeout in the thread or by CommThreadStop. Only the comm
			// thread sends the requests, so ProtStart must have run first.
			while (Comm_Begin)
			{
				Thread.Sleep(1000);
				OnLog(FileLog_Levels.Information, "[IEC] ReadData Wait ...\n");
			}
			OnLog(FileLog_Levels.Information, "[IEC] ReadData End \n");
		}

		// Souvislá linka identifikace  
		private void Handler_IecParser(byte BB)
		{
			// Bytes that arrive while ParserState is not Identify or Dataout are ignored.
			switch (ParserState)
			{	
				case Iec_State.Identify:
					{
						// Linka identifikace            
						RcvBuff[RcvBuffPos++] = BB;
						if (RcvBuffPos >= RcvBuffSize) RcvBuffPos = 0;
						// Konec souvislé linky identifikace {13}{10}
						if (BB == 10)
						{
							// Stops before RcvBuffPos - 2 so the CR before the LF is left out of the
							// identification text.
							for (int ii = 0; ii < RcvBuffPos - 2; ii++)
								IdentSB.Append((Char)RcvBuff[ii]);
							OnIdentify(IdentSB.ToString());
							// Both positions are reset so the readout block that follows is stored
							// from index 0.
							RcvBuffPos = 0;
							RowBuffPos = 0;
						}
					}
					break;
				case Iec_State.Dataout:
					{
						// Linky komunikace
						RcvBuff[RcvBuffPos++] = BB;
						if (RcvBuffPos >= RcvBuffSize) RcvBuffPos = 0;

						// Začátek textu
						if (BB == 02)
						{
							OnLog(FileLog_Levels.Debug, String.Format("[IEC] Parser receive [STX]\n"));
							// Moves the row start past STX, so the first row does not include it.
							RowBuffPos = RcvBuffPos;
						}

						// Konec textu
						if (BB == 03)
						{
							OnLog(FileLog_Levels.Debug, String.Format("[IEC] Parser receive [ETX]\n"));
							RowBuffPos = RcvBuffPos;
						}

						// Starý konec čáry 	{13}{10}
						if (BB == 10)
						{
							StringBuilder tmpsb = new StringBuilder();
							// A row spans from RowBuffPos to just before CR LF. For example, with
							// STX at index 0 and then "AB\r\n" at 1..4, RcvBuffPos is 5 and the
							// loop takes indexes 1 and 2, giving "AB".
							for (int ii = RowBuffPos; ii < RcvBuffPos - 2; ii++)
								tmpsb.Append((Char)RcvBuff[ii]);
							OnDataRow(tmpsb.ToString());
							Comm_SW.Restart();
							RowBuffPos = RcvBuffPos;
						}

						// Konec textu
						if ((RcvBuffPos > 4) && (RcvBuff[RcvBuffPos - 4] == 13) && (RcvBuff[RcvBuffPos - 3] == 10) && (RcvBuff[RcvBuffPos - 2] == 3))
						{
							// Check CRC
							byte tbcc = 0x00;
							byte rbcc = RcvBuff[RcvBuffPos - 1];
							// The BCC is the XOR of every byte from index 1 up to, but not
							// including, the received BCC. The first stored byte, at index 0, is
							// left out.
							for (int ii = 1; ii < RcvBuffPos - 1; ii++)
								tbcc ^= RcvBuff[ii];
							if (tbcc == rbcc)
							{
								// Parse
								for (int ii = 1; ii < RcvBuffPos - 1; ii++)
									DataSB.Append((Char)RcvBuff[ii]);
							
								OnLog(FileLog_Levels.Information, String.Format("[IEC] Parse ETX OK, BCC OK\n"));
								Comm_Begin = false;
							}
							else
							{
								// Error
								DataSB = null;
								OnLog(FileLog_Levels.Error, String.Format("[IEC] Parse Error BCCc={0:X2}, BCCr={1:X2}\n", tbcc, rbcc));
							}

						}
						else
						{
						}
					}
					break;
				default:
					break;
			}
		}

		public void ParserB(byte BB)
		{
			// CR is never stored, so at LF the LF sits at RcvBuffPos - 1 and the row is everything
			// before it. STX resets the position, so any text before it is dropped.
			if (BB != 0x0D) RcvBuff[RcvBuffPos++] = BB;
			if (RcvBuffPos >= RcvBuffSize)
				RcvBuffPos = 0;
			switch (BB)
			{
				case 0x02:
					{
						RcvBuffPos = 0;
					}
					break;
				case 0x0A:
					{
						StringBuilder sb = new StringBuilder();
						for (int k = 0; k < RcvBuffPos - 1; k++)
						{
							sb.Append((char)RcvBuff[k]);
						}
						OnDataRow(sb.ToString());
						RcvBuffPos = 0;
					}
					break;
			}
		}

		private void CommThreadStart()
		{
			// A new thread is created only if none is alive. Either way, the protocol is then
			// marked active.
			if (CommThread == null || !CommThread.IsAlive)
			{
				CommThread = new Thread(this.CommThreadBody)
				{
					Name = "CommThreadBody",
					CurrentCulture = Thread.CurrentThread.CurrentCulture,
					CurrentUICulture = Thread.CurrentThread.CurrentUICulture,
				};
				CommThread.Start();
				// Wait for start
				while (!CommThreadRunEnabled)
					Thread.Sleep(10);
			}
			OnProtActive(true);
			OnProtStat();
		}

		private void CommThreadStop()
		{
			Stopwatch SWT = new Stopwatch();
			SWT.Start();
			OnLog(FileLog_Levels.Information, "[IEC] CommThreadStop closing\n");

			CommThreadRunEnabled = false;
			if (CommThread != null) {
				while (CommThread.IsAlive) {
					Thread.Sleep(50);
					// Waits at most about 4000 ms for the thread to exit, then continues whether
					// or not it has ended.
					if (SWT.ElapsedMilliseconds > 4000)
						break;
				}
			}
			
			SWT.Stop();
			OnLog(FileLog_Levels.Information, String.Format("[IEC] CommThreadStop Stop Tick={0}\n",SWT.ElapsedMilliseconds));

			// Clearing Comm_Begin releases any caller blocked in ReadData.
			Comm_Begin = false;
			OnProtActive(false);
		}

		private void CommThreadBody()
		{
			Stopwatch SWT = new Stopwatch();
			SWT.Start();
			OnLog(FileLog_Levels.Information, "[IEC] CommThreadBody thread starting ...\n");
			CommThreadRunEnabled = true;

			// Each thread start begins in Wait, whatever state the previous run left.
			ProtState = Iec_ProtState.Wait;

			do
			{
				switch (ProtState)
				{
					// These are the idle states, where nothing happens until NeedData is set.
					case Iec_ProtState.Wait:
					case Iec_ProtState.ToutIdentify:
					case Iec_ProtState.ToutReadout:
					case Iec_ProtState.RcvDataOK:
					case Iec_ProtState.RcvDataErr:
						if (NeedData)
						{
							OnLog(FileLog_Levels.Information, "[IEC] ProtThreadBody NeedData ...\n");
							NeedData = false;
							ReadRetryCount = 0;
							Comm_SW.Restart();
							IdentifySend();
							OnProtState(Iec_ProtState.SndIdentify);
						}
						break;
					case Iec_ProtState.SndIdentify:
						{
							// Time-out - zrusi spojeni
							if (Comm_SW.ElapsedMilliseconds > 3000)
							{
								Comm_Begin = false;
								OnDataOut(true, null);
								OnProtState(Iec_ProtState.ToutIdentify);
							}
							// Prijal identifikaci
							if (IdentSB.Length > 0)
							{
								OnProtState(Iec_ProtState.RcvIdentify);
							}
						}
						break;
					case Iec_ProtState.RcvIdentify:
						Comm_SW.Restart();
						ReadoutSend();
						OnProtState(Iec_ProtState.SndReadout);
						break;
					case Iec_ProtState.SndReadout:
						{
							// Time-out - zrusi spojeni
							if (Comm_SW.ElapsedMilliseconds > 3000)
							{
								Comm_Begin = false;
								OnDataOut(true, null);
								OnProtState(Iec_ProtState.ToutReadout);
							}
							// Prijal data
							if (DataSB?.Length > 0)
							{
								OnProtState(Iec_ProtState.RcvReadout);
							}
						}
						break;
					case Iec_ProtState.RcvReadout:
						// After reporting the data, the thread parks in RcvDataOK, an idle state.
						OnDataOut(false, DataSB.ToString());
						OnProtState(Iec_ProtState.RcvDataOK);
						break;
					default:
						// Any other state throws on the comm thread and ends it.
						throw new NotImplementedException(ProtState.ToString());
				}
				if (SWT.ElapsedMilliseconds > CommThreadPrintTick)
				{
					SWT.Restart();
					OnLog(FileLog_Levels.Information, String.Format("[IEC] ProtThreadBody ProtState={0}\n", ProtState.ToString()));
				}
				// The 100 ms pause is the polling step, so timeouts are only accurate to about 100
				// ms.
				Thread.Sleep(100);
			} while (CommThreadRunEnabled);
			OnLog(FileLog_Levels.Information, "[IEC] CommThreadBody thread end ...\n");
		}
		//----------------------------------------------------------

		public override bool ProtStart()
		{
			bool res = true;
			OnLog(FileLog_Levels.Information, "[IEC] ProtStart\n");
			if (LConn != null) {
				// Removing before adding keeps a repeated ProtStart from attaching the handler
				// twice. The method returns false when the handler was hooked and true when there
				// is no connection, and it starts the thread in both cases.
				LConn.Event_RX_Byte -= new Delegate_LConn_Byte(this.Handler_IecParser);
				LConn.Event_RX_Byte += new Delegate_LConn_Byte(this.Handler_IecParser);
				res = false;
			}
			PortFlush();
			CommThreadStart();
			return res;
		}

		public override bool ProtStop()
		{
			bool res = true;
			OnLog(FileLog_Levels.Information, "[IEC] ProtStop\n");
			// The thread is stopped before the handler is detached.
			CommThreadStop();
			if (LConn != null) {
				LConn.Event_RX_Byte -= new Delegate_LConn_Byte(this.Handler_IecParser);
				res = false;
			}
			return res;
		}

		public override void Dispose()
		{
			ProtStop();
		}

		//----------------------------------------------------------
	}
}
