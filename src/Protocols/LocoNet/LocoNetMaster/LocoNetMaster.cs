/*
 * Sends and receives framed LocoNet messages over LConn. Incoming bytes go one at a time to
 * LocoNetParser, which uses the first byte to fix the message length, collects the bytes and
 * verifies the XOR check byte. For a valid message it raises Event_OPC with a copy, then
 * LocoNetDecode logs the opcode and may raise a power, input-report or slot-data event. Send
 * appends the check byte that the parser expects, and ProtStart and ProtStop only attach and
 * detach the byte handler.
 */
using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicLib.Protocols;
using CommunicLib.Connections;

namespace CommunicLib.Protocols.LocoNet.LocoNetMaster
{
	public class LocoNetMaster : Protocol
	{
		public event Delegate_LocoNet_OPC Event_OPC = null;
		public event Delegate_LocoNet_GlobalPower Event_GlobalPower = null;
		public event Delegate_LocoNet_InputReport Event_InputReport = null;
		public event Delegate_LocoNet_SlotInfo Event_SlotInfo = null;

		//----------------------------------------------------------

		const int ParserRcvBuffSize = 1024;
		private readonly byte[] RcvBuffer = new byte[ParserRcvBuffSize];
		/// <summary>
		/// Expected total length, check byte included, taken from the first byte. It is -1 for
		/// variable-length messages until the second byte supplies the length.
		/// </summary>
		int PacketSize;
		int BufferPos = 0;

		//----------------------------------------------------------
		
		protected virtual void OnOPC(byte[] OPCdata)
		{
			Event_OPC?.Invoke(OPCdata);
		}

		protected virtual void OnGlobalPower(bool Power)
		{
			Event_GlobalPower?.Invoke(Power);
		}

		protected virtual void OnInputReport(LocoNet_InputReport InputReport)
		{
			Event_InputReport?.Invoke(InputReport);
		}

		protected virtual void OnSlotInfo(LocoNet_SlotInfo SlotInfo)
		{
			Event_SlotInfo?.Invoke(SlotInfo);
		}


		//----------------------------------------------------------

		public LocoNetMaster() : base() 
		{
			ProtocolType = Protocol_Types.LocoNet;
		}
		
		//**********************************************************

		public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
		{
			BurstCount = BurstCnt;
			BurstDelay = BurstDly;
			BurstByte = BurstBte;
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
			bool res = true;
			OnLog(FileLog_Levels.Information, "[LCNM] ProtStart\n");
			if (LConn != null)
			{
				LConn.Event_RX_Byte -= new Delegate_LConn_Byte(this.LocoNetParser);
				LConn.Event_RX_Byte += new Delegate_LConn_Byte(this.LocoNetParser);
				res = false;
			}
			return res;

		}

		public override bool ProtStop()
		{
			bool res = true;
			OnLog(FileLog_Levels.Information, "[LCNM] ProtStop\n");
			if (LConn != null)
			{
				LConn.Event_RX_Byte -= new Delegate_LConn_Byte(this.LocoNetParser);
				res = false;
			}
			return res;
		}

		public override void Dispose()
		{
			ProtStop();
		}



		private void LocoNetDecode(byte[] OPCdata, int Count)
		{
			// Dispatches on the opcode byte. Count is used only for slot data, which decodes only
			// at 14 bytes.
			switch (OPCdata[0])
			{
				case (byte)LocoNet_OPC.OPC_GPON:
					OnLog(FileLog_Levels.Information, "OPC_GPON\n");
					OnGlobalPower(true);
					break;
				case (byte)LocoNet_OPC.OPC_GPOFF:
					OnLog(FileLog_Levels.Information, "OPC_GPOFF\n");
					OnGlobalPower(false);
					break;
				case (byte)LocoNet_OPC.OPC_INPUT_REP:
					LocoNet_InputReport irpt = new LocoNet_InputReport(); 
					irpt.InputReportDecode(OPCdata[1], OPCdata[2]);  
					OnLog(FileLog_Levels.Information, string.Format("OPC_INPUT_REP A={0} L={1}\n",irpt.A, irpt.L));
					OnInputReport(irpt);
					break;
				case (byte)LocoNet_OPC.OPC_RQ_SL_DATA:
					OnLog(FileLog_Levels.Information, "OPC_RQ_SL_DATA\n");
					break;
				case (byte)LocoNet_OPC.OPC_SL_RD_DATA:
					LocoNet_SlotInfo sli = new LocoNet_SlotInfo();
					sli.SlotInfoDecode(OPCdata, Count);
					OnLog(FileLog_Levels.Information, "OPC_SL_RD_DATA\n");
					OnSlotInfo(sli);
					break;
				case (byte)LocoNet_OPC.OPC_WR_SL_DATA:
					OnLog(FileLog_Levels.Information, "OPC_WR_SL_DATA\n");
					break;
				default:
					OnLog(FileLog_Levels.Information, String.Format("LCNM Decode Unknown OPC={0}\n", OPCdata[0]));
					break;
			}
		}

		public byte CHS(byte[] Buffer, int Count)
		{
			// Starts at 0xFF and XORs each byte. For example, sending 0x83 appends 0xFF ^ 0x83 =
			// 0x7C, and the receiver computes 0xFF ^ 0x83 ^ 0x7C = 0, which passes.
			byte cc = 0xFF;
			for (int i = 0; i < Count; i++)
			{
				cc ^= Buffer[i];
			}
			return cc;
		}

		private void LocoNetParser(byte BB)
		{
			RcvBuffer[BufferPos++] = BB;
			switch (BufferPos)
			{
				case 1:
					{
						// A byte without bit 7 set cannot start a message, so it is discarded and
						// the parser keeps waiting for a start byte.
						if ((BB & 0x80) == 0)
						{
							OnLog(FileLog_Levels.Error, string.Format("[LCNM] Parser Error BB={0:X2}\n", BB));
							BufferPos = 0;
						}
						else
						{
							// Bits 5 and 6 give the length. For example, 0xB2 & 0x60 = 0x20 gives
							// 4 bytes, while 0x60 means the length is in the second byte.
							switch (BB & 0x60)
							{
								case 0x00:
									PacketSize = 2;
									break;
								case 0x20:
									PacketSize = 4;
									break;
								case 0x40:
									PacketSize = 6;
									break;
								case 0x60:
									PacketSize = -1;
									break;
								default:
									break;
							}
						}
					}
					// Returns here so the length test does not run on a single byte.
					return;
				case 2:
					{
						// For variable-length messages the second byte is the total length, for
						// example 14 for slot data.
						if (PacketSize == -1) PacketSize = BB;
					}	
					break;
				default:
					break;
			}
			if (BufferPos >= PacketSize)
			{
				if (CHS(RcvBuffer, PacketSize)==0)
				{
					OnLog(FileLog_Levels.Debug, string.Format("[LCNM] Parse OK Size={0}\n", PacketSize));
					// Send packet data
					byte[] OPCdata = new byte[PacketSize]; ;
					Array.Copy(RcvBuffer, OPCdata, PacketSize);
					OnOPC(OPCdata);
					// Parse
					LocoNetDecode(RcvBuffer, PacketSize);
				}
				else
				{
					OnLog(FileLog_Levels.Error, string.Format("[LCNM] Parser Error Size={0}\n", PacketSize));
				}
				// Resets after both a good and a bad message, so a failed message is dropped
				// whole.
				BufferPos = 0;
			}
		}

		public void Send(byte[] Buff, int Count)
		{
			BinaryBuffer bb = new BinaryBuffer(Buff);
			// Copies Count bytes and adds one for the check byte, so Buff must hold at least Count
			// bytes.
			byte[] txb = new byte[Count + 1];
			Array.Copy(Buff, txb, Count);
			txb[Count] = CHS(txb, Count);
			StringBuilder p = new StringBuilder();
			p.Append("[LCNM] Send ");
			for (int i = 0; i <= Count; i++)
			{
				p.Append(string.Format("{0:X2} ", txb[i]));
			}
			p.Append("\n");
			OnLog(FileLog_Levels.Debug, p.ToString());
			// LConn is used without a null check.
			LConn.Send(txb);
		}

		public bool SwitchSend()
		{
			return true;
		}

		public bool SlotSend()
		{
			return true;
		}

	}
}
