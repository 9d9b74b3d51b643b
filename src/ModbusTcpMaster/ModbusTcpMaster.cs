/*
 * Acts as a Modbus master over TCP, using one background thread that wakes every 50 ms and acts on
 * request flags. Public calls fill in request fields, set a Need flag and a Begin flag, and then
 * spin until Begin is cleared. The thread builds the function 03 or 16 packet and sends it through
 * TConn, or times the request out. Replies arrive on TConn's DataReceived event and are converted
 * to binary and LRC-checked. Each reply is then dispatched on its function code, setting the Error
 * flag and clearing Begin. These boolean fields are shared without locks by the caller, the comm
 * thread and the receive callback.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using CommunicLib.TcpConnection;
using CommunicLib.Protocols.Modbus;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Encoding;
using MiscLib.Terminal;

namespace CommunicLib.ModbusTcpMaster
{
	public class ModbusTcpMaster
	{
		/// <summary>
		/// With this level, Progress messages are dropped and Info and Error messages are raised.
		/// </summary>
		private readonly ModbusTcpMaster_MessageLevel MBM_MessageLevel = ModbusTcpMaster_MessageLevel.Info;
		private readonly Color MBM_ColorOK = Color.Cyan;
		private readonly Color MBM_ColorError = Color.Red;
		private readonly Color MBM_ColorDataSnd = Color.LawnGreen;
		private readonly Color MBM_ColorDataRcv = Color.GreenYellow;
		//-------------------------------
		public event Delegate_TerminalMessage Event_Message;
		public event Delegate_CommStat Event_CommStat;     
		//-------------------------------
		public readonly TcpConnect TConn = new TcpConnect();
		private int PacketSnd { get; set; }
		private int PacketRcv { get; set; }
		private int BytesSnd { get; set; }
		private int BytesRcv { get; set; }
		//-------------------------------
		private string ConnStr;
		private int ConnPort;
		//-----------------------------
		private Thread CommThread = null;
		private bool CommThreadRunEnabled = false;
		//-----------------------------
		public  int Read_Timeout = 0;
		private DateTime Read_StartDT = new DateTime(2000, 1, 1, 1, 1, 1, 1, DateTimeKind.Local);
		public int Write_Timeout = 0;
		private DateTime Write_StartDT = new DateTime(2000, 1, 1, 1, 1, 1, 1, DateTimeKind.Local);

		/// <summary>
		/// Handlers are attached before the thread starts, so no reply or state change is missed
		/// once requests begin.
		/// </summary>
		public ModbusTcpMaster()
		{
			TConn.EventDataReceived += TConn_OnDataReceived;
			TConn.ConnectStateChange += TConn_ConnectStateChange;

			ThreadStart();
		}

		private void OnMessage(ModbusTcpMaster_MessageLevel Level, Color CC, string MM)
		{
			// Enum order is Progress < Info < Error < None, so this drops every message ranked
			// below MBM_MessageLevel.
			if (Level < MBM_MessageLevel)
				return;
			Event_Message?.Invoke(CC, MM);
		}

		//--------------- CommThread Controll-----------------
		#region CommThreadController
		private void ThreadBodyComm()
		{
			//---------
			string Mess;
			Stopwatch SW = new Stopwatch();
			SW.Start();
			//---------
			do
			{
				// The connect runs on the comm thread; ConnectionOpen is released later by
				// TConn_ConnectStateChange, not here.
				if (Open_Need)
				{
					TConn.ConnectToServer(ConnStr, ConnPort);
					Open_Need = false;
				}
				if (Read_Need)
				{
					Read_Begin = true;
					PacketSnd++;
					Event_CommStat?.Invoke(PacketSnd, PacketRcv, BytesSnd, BytesRcv);
					Read_StartDT = DateTime.Now;
					Read_SW.Restart();
					string SndData = Modbus.MakePacket03(Read_Addr, Read_RegStart, Read_RegCount);
					TConn.SendImmediate(SndData);
					// Because the timeout check is an else-if, it starts on the pass after the
					// send. With the default Read_Timeout of 0, that pass, about 50 ms later, sets
					// Read_Error unless a reply has already cleared Read_Begin.
					Read_Need = false;
				}
				else if (Read_Begin)
				{
					if (Read_SW.ElapsedMilliseconds >= Read_Timeout)
					{
						Read_Error = true;
						Read_Begin = false;
					}
				}
				//---------
				if (Write_Need)
				{
					// Write_Begin is set before the packet is sent, as on the read path, so a reply
					// that arrives at once can clear it without racing this pass.
					Write_Need = false;
					//----
					PacketSnd++;
					Event_CommStat?.Invoke(PacketSnd, PacketRcv, BytesSnd, BytesRcv);
					Write_StartDT = DateTime.Now;
					Write_SW.Restart();
					string SndData = Modbus.MakePacket10(Write_Addr, Write_RegStart, Write_RegCount, Write_Data);
					Write_Begin = true;
					TConn.SendImmediate(SndData);
				}
				else if (Write_Begin)
				{
					if (Write_SW.ElapsedMilliseconds >= Write_Timeout)
					{
						Write_Error = true;
						Write_Begin = false;
					}
				}
				//---------
				if (SW.ElapsedMilliseconds >= 2000)
				{
					SW.Restart();
					Event_CommStat?.Invoke(PacketSnd, PacketRcv, BytesSnd, BytesRcv);
				}
				// The 50 ms sleep sets how fast requests are picked up and how finely timeouts are
				// measured.
				Thread.Sleep(50);
				//---------------
			} while (CommThreadRunEnabled);

			Mess = string.Format("MBmaster:CommRun thread end ...");
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
		}

		private void ThreadStart()
		{
			// A second call while a thread exists does nothing, so only one comm thread runs.
			if (CommThread == null)
			{
				CommThreadRunEnabled = true;
				CommThread = new Thread(ThreadBodyComm) { Name = "CommThread" };
				CommThread.Start();
			}
		}

		public void ThreadClose()
		{
			Stopwatch SW = new Stopwatch();
			SW.Start();
			//----------- time Tick start ----------
			CommThreadRunEnabled = false;
			if (CommThread != null)
			{
				// Blocks until the thread reaches its loop test at the end of its current pass,
				// which may include a connect call.
				while (CommThread.IsAlive)
					Thread.Sleep(50);
				// Cleared so that ThreadStart could create a new thread later.
				CommThread = null;
			}
			//--------------------------------------
			SW.Stop();
			string Mess = string.Format("MBmaster:ThreadClose CommThread Stop Tick={0}\n", SW.ElapsedMilliseconds);
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
		}
		#endregion


		//---------------Server Data Process -----------------
		private void TConn_OnDataReceived(byte[] RcvData)
		{
			//------
			OnMessage(ModbusTcpMaster_MessageLevel.Progress, MBM_ColorDataRcv, string.Format("MBM DataRcv Len={0} Data={1}\n", RcvData.Length, HexEncoding.ToString(RcvData)));
			//------
			BinaryBuffer tmpBuffer = new BinaryBuffer();
			tmpBuffer.SetRAW(Modbus.Convert2Binary(RcvData));
			OnMessage(ModbusTcpMaster_MessageLevel.Progress, MBM_ColorDataRcv, string.Format("MBM DataRcv Len={0} Data={1}\n", tmpBuffer.Size, HexEncoding.ToString(tmpBuffer.GetRAW())));

			// A zero LRC over the whole converted frame, check byte included, is taken as a valid
			// frame.
			if (0 == ModbusUtility.CalculateLrc(tmpBuffer.GetRAW()))
			{
				// Every LRC-valid frame is counted here, and a matching read or write reply adds
				// one more in its case below.
				PacketRcv++;
				OnMessage(ModbusTcpMaster_MessageLevel.Progress, MBM_ColorOK, string.Format("MBM DataRcv LRC OK\n"));
				//-------
				byte SlaveID = tmpBuffer.GetByte(0);
				ModbusFunctions Fnc = (ModbusFunctions)tmpBuffer.GetByte(1);
				// Any other function code matches no case, so the waiting Begin flag stays set
				// until the comm thread's timeout clears it.
				switch (Fnc)
				{
					case ModbusFunctions.ReadHoldingRegister:
						{
							Read_Data.Clear();
							Read_Data.SetRAW(Modbus.Convert2Binary(RcvData));
							// Read_Data holds the whole frame: address, function, byte count, two
							// bytes per register and the LRC byte. For example, RegCount 3 must
							// give 4 + 6 = 10 bytes.
							if (Read_Data.Size == 4 + (Read_RegCount * 2))
							{
								Read_Error = false;
								PacketRcv++;
								Event_CommStat?.Invoke(PacketSnd, PacketRcv, BytesSnd, BytesRcv);
							}
							else
							{
								Read_Error = true;
								OnMessage(ModbusTcpMaster_MessageLevel.Error, MBM_ColorError, string.Format("MBM DataRcv RegCount={0}, ReadDataSize={1}, Dump={2}\n", Read_RegCount, Read_Data.Size, HexEncoding.ToString(tmpBuffer.GetRAW())));
							}
							// Cleared whether the size matched or not, which releases
							// RegisterRead's wait.
							Read_Begin = false;
						}
						break;
					case ModbusFunctions.WriteMultipleRegister:
						{
							// In a function 16 reply, bytes 4 and 5 hold the big-endian count of
							// registers the slave reports as written.
							Write_RegCountOK = tmpBuffer.GetUInt16(4, EndianBitConverter.Big);
							Write_Error = false;
							Write_Begin = false;
							PacketRcv++;
							Event_CommStat?.Invoke(PacketSnd, PacketRcv, BytesSnd, BytesRcv);
						}
						break;
				}
				//-------
			}
			else
			{
				// Frames with a bad LRC are only logged, and the request flags are left for the
				// timeout path.
				OnMessage(ModbusTcpMaster_MessageLevel.Error, MBM_ColorError, string.Format("MBM DataRcv Error LRC, BinDataSize={0}\n", tmpBuffer.Size));
			}

			tmpBuffer.Dispose();
		}

		private void TConn_ConnectStateChange(ConnectionState NewState)
		{
			// Both Open and Closed clear Open_Begin, so a blocked ConnectionOpen returns on
			// success or failure; other states are ignored.
			switch (NewState)
			{
				case ConnectionState.Open:
					Open_Begin = false;
					break;
				case ConnectionState.Closed:
					Open_Begin = false;
					break;
			}
		}

		//------------------Master Functions-----------------
		private bool Open_Need = false;
		private bool Open_Begin = false;
		/// <summary>
		/// Only queues the request; the comm thread connects on its next pass, and the caller does
		/// not wait.
		/// </summary>
		public void ConnectionOpenAsync(string NewConnStr, int NewPort)
		{
			string Mess = string.Format("MBM:OpenAsync Opening {0}:{1}\n", NewConnStr, NewPort);
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
			ConnStr = NewConnStr;
			ConnPort = NewPort;
			Open_Need = true;
		}

		/// <summary>
		/// Waits with no time limit until a connection state event arrives. Returns true when the
		/// connection is not open afterwards, so true means failure.
		/// </summary>
		public bool ConnectionOpen(string NewConnStr, int NewPort)
		{
			Stopwatch SW = new Stopwatch();
			SW.Start();
			//--------------------------
			string Mess = string.Format("MBM:Open Opening {0}:{1}\n", NewConnStr, NewPort);
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
			ConnStr = NewConnStr;
			ConnPort = NewPort;
			Open_Need = true;
			Open_Begin = true;
			while (Open_Begin)
			{
				Thread.Sleep(25);
			}
			Mess = string.Format("MBM:Open IsConnected={0} in Tick={1}\n", ConnectionIsOpen(), SW.ElapsedMilliseconds);
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
																					//------
			return !ConnectionIsOpen();
		}

		public void ConnectionClose()
		{
			TConn.Disconnect();
		}

		public bool ConnectionIsOpen()
		{
			return TConn.IsConnected();
		}

		public void SendImmediate(byte[] SndData)
		{
			TConn.SendImmediate(SndData);
		}

		internal void SendImmediate(string SndData)
		{
			TConn.SendImmediate(SndData);
		}

		//---------------------Read-----------------------
		private byte Read_Addr = 0;
		private ModbusFunctions Read_Fnc = ModbusFunctions.ReadHoldingRegister;
		private UInt16 Read_RegStart = 0;
		private UInt16 Read_RegCount = 1;
		private readonly Stopwatch Read_SW = new Stopwatch();
		private bool Read_Need = false;
		private bool Read_Begin = false;
		private bool Read_Error = false;
		/// <summary>
		/// Filled by the receive handler with the whole converted reply frame, not just the
		/// register values.
		/// </summary>
		public BinaryBuffer Read_Data = new BinaryBuffer();

		/// <summary>
		/// Returns true on failure. That covers a read already in progress, no connection, a
		/// timeout and a size mismatch; false means Read_Data holds a complete reply.
		/// </summary>
		public bool RegisterRead(byte Addr, ModbusFunctions Fnc, UInt16 RegStart, UInt16 RegCount)
		{
			if (Read_Begin)
				return true;

			string Mess = string.Format("MBM RegisterRead Addr={0} RegStart={1} RegCount={2}\n", Addr, RegStart, RegCount);
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 

			if (!TConn.IsConnected())
				return true;

			Read_Addr = Addr;
			Read_Fnc = Fnc;
			Read_RegStart = RegStart;
			Read_RegCount = RegCount;
			Read_Need = true;
			Read_Begin = true;
			Stopwatch SW = new Stopwatch();
			SW.Start();
			while (Read_Begin)
			{
				Thread.Sleep(10);
				// This 5 s cap applies on top of the comm thread's Read_Timeout and releases the
				// caller if the thread never clears Read_Begin.
				if(SW.ElapsedMilliseconds > 5000)
				{
					Read_Error = true;
					break;
				}
			}
			if (Read_Error)
			{
				Mess = string.Format("MBM RegisterRead End Error Tick={0}\n", (DateTime.Now - Read_StartDT).TotalMilliseconds.ToString("###0"));
				OnMessage(ModbusTcpMaster_MessageLevel.Error, MBM_ColorError, Mess);       //event 
			}
			else
			{
				Mess = string.Format("MBM RegisterRead End OK Time={0}msec Bytes={1}\n", (DateTime.Now - Read_StartDT).TotalMilliseconds.ToString("# ##0"), Read_Data.Size);
				OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
			}
			return Read_Error;
		}

		//--------------------Write-----------------------
		private byte Write_Addr = 0;
		private ModbusFunctions Write_Fnc = ModbusFunctions.WriteMultipleRegister;
		private UInt16 Write_RegStart = 0;
		private UInt16 Write_RegCount = 1;
		private readonly Stopwatch Write_SW = new Stopwatch();
		private byte[] Write_Data = null;
		/// <summary>
		/// Updated only by a function 16 reply, so the log shows how many registers the slave
		/// confirmed.
		/// </summary>
		private UInt16 Write_RegCountOK = 0;
		private bool Write_Error = false;
		private bool Write_Need = false;
		private bool Write_Begin = false;
		/// <summary>
		/// Returns true on failure or when not connected. There is no in-progress check and no
		/// caller-side cap, so the wait ends only when a reply arrives or Write_Timeout expires on
		/// the comm thread.
		/// </summary>
		public bool RegisterWrite(byte Addr, ModbusFunctions Fnc, UInt16 RegStart, UInt16 RegCount, byte[] Data)
		{
			string Mess = string.Format("MBM RegisterWrite Addr={0} RegStart={1} RegCount={2} Data ={3} ...\n", Addr, RegStart, RegCount, HexEncoding.ToString(Data));
			OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 

			if (!TConn.IsConnected())
				return true;

			Write_Addr = Addr;
			Write_Fnc = Fnc;
			Write_RegStart = RegStart;
			Write_RegCount = RegCount;
			Write_Data = Data;
			Write_Need = true;
			Write_Begin = true;
			while (Write_Begin)
			{
				Thread.Sleep(10);
			}
			if (Write_Error)
			{
				Mess = string.Format("MBM RegisterWrite End Error Time={0} Writed={1} of {2} ...\n", (DateTime.Now - Write_StartDT).TotalMilliseconds.ToString("###0"), Write_RegCountOK, Write_RegCount);
				OnMessage(ModbusTcpMaster_MessageLevel.Error, MBM_ColorError, Mess);       //event 
			}
			else
			{
				Mess = string.Format("MBM RegisterWrite End OK Time={0} Writed={1} of {2} ...\n", (DateTime.Now - Write_StartDT).TotalMilliseconds.ToString("###0"), Write_RegCountOK, Write_RegCount);
				OnMessage(ModbusTcpMaster_MessageLevel.Info, MBM_ColorOK, Mess);       //event 
			}
			return Write_Error;
		}
	}


}
namespace CommunicLib.ModbusTcpMaster {
    //delegate command for the status of packets an bytes in communication
    public delegate void Delegate_CommStat(int TxPackets, int RxPackets, int TxBytes, int RxBytes);
    /// <summary>
    /// The order of these values matters, because OnMessage filters by comparing them.
    /// </summary>
    internal enum ModbusTcpMaster_MessageLevel { Progress, Info, Error, None }
}
