/*
 * Listens passively for Modbus RTU frames. Each byte raised by LConn is appended to InBuff.
 * Whenever a run of buffered bytes ending at the newest byte carries a matching CRC, that run is
 * parsed into a ModbusFrame and raised through Event_FrameReceived. ProtStart attaches the byte
 * handler and needs LConn to be set first; ProtStop and Dispose detach it.
 */
using CommunicLib.Connections;
using MiscLib.Encoding;
using MiscLib.FileLogs;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommunicLib.Protocols.Modbus.ModbusRtuSlave
{
	public class ModbusRtuSlave : Protocol
	{
		List<byte> InBuff = new List<byte>();

		// Modbus RTU ADU is at most 256 bytes long
		private const int MaxFrameLength = 256;

		//--------------------------
		public ModbusRtuSlave()
		{
			ProtocolType = Protocol_Types.ModbusRtu;
		}

		// SETUP ---------------------
		public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
		{
			BurstCount = BurstCnt;
			BurstDelay = BurstDly;
			BurstByte = BurstBte;
			CommTimeout = CommTout;
			RetryCount = Retry;
		}

		[Obsolete()]
		public void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout)
		{
			ProtSetup(BurstCnt, BurstDly, BurstBte, CommTout, 1);
		}

		// START ---------------------
		public override bool ProtStart()
		{
			bool err = true;

			OnLog(FileLog_Levels.Debug, "MBRS ProtStart\n");

            // Conn Events
            if (LConn != null)
            {
                // Removing the handler first keeps repeated ProtStart calls from attaching it
                // twice.
                LConn.Event_RX_Byte -= new Delegate_LConn_Byte(Handler_ModbusRtuParser);
                LConn.Event_RX_Byte += new Delegate_LConn_Byte(Handler_ModbusRtuParser);
                err = false;
            }

			return err;
		}

		// STOP ----------------------
		public override bool ProtStop()
		{
			bool err = true;
			OnLog(FileLog_Levels.Debug, "MBRS ProtStop\n");

			if (LConn != null)
            {
                LConn.Event_RX_Byte -= new Delegate_LConn_Byte(Handler_ModbusRtuParser);
                err = false;
            }
			return err;
		}

		//--------------------------
		public override void Dispose()
		{
			ProtStop();
		}

		//--------------------------
		public event Delegate_ModbusRtu_Frame Event_FrameReceived;
		protected void OnFrameReceived(ModbusFrame Frame)
		{
			Event_FrameReceived?.Invoke(Frame);
		}

		// Helpers ------------------------
		private bool CheckCrc(byte[] frame)
		{
			ushort calculatedCrc = ComputeCRC(frame, frame.Length - 2);
			// The CRC is stored low byte first, so a frame ending 34 12 carries 0x1234.
			ushort receivedCrc = (ushort)(frame[frame.Length - 2] | (frame[frame.Length - 1] << 8));
			return calculatedCrc == receivedCrc;
		}

		private ushort ComputeCRC(byte[] data, int length)
		{
			return ModbusUtility.CalculateCrc(data, 0, length);
		}

		private ModbusFrame ParseFrame(byte[] frame)
		{
			// Data drops the address, the function and the two CRC bytes, leaving Length - 4
			// bytes. The CRC is read low byte first, as in CheckCrc.
			return new ModbusFrame
			{
				Address = frame[0],
				Function = frame[1],
				Data = frame.Skip(2).Take(frame.Length - 4).ToArray(),
				Crc = (ushort)((frame[frame.Length - 1] << 8) | frame[frame.Length - 2]),
				IsResponse = IsResponseFrame(frame)
			};
		}

		private bool IsResponseFrame(byte[] frame)
		{
			byte function = frame[1];
			// For these two functions a request is exactly 8 bytes (address, function, start,
			// count, CRC), so any other length counts as a response. Every other function gives
			// false.
			if (function == (byte)Modbus_Functions.ReadMultipleHoldingRegisters || function == (byte)Modbus_Functions.ReadInputRegisters)
				return frame.Length != 8;
			return false;
		}

		//-----------------
		private void Handler_ModbusRtuParser(byte BB)
		{
			InBuff.Add(BB);

			// The oldest bytes are dropped, so at most 256 are kept and scanned.
			if (InBuff.Count > MaxFrameLength)
				InBuff.RemoveRange(0, InBuff.Count - MaxFrameLength);

			// Address, function and two CRC bytes make the smallest frame.
			if (InBuff.Count < 4) return;

			// Candidates ending before the newest byte were already checked on earlier calls
			int j = InBuff.Count;
			// Windows are tried from the oldest start, longest first. With 10 bytes buffered, the
			// candidates are bytes 0-9, then 1-9, up to 6-9.
			for (int i = 0; i <= InBuff.Count - 4; i++)
			{
				int frameLength = j - i;
				if (frameLength < 4) continue;

				byte[] frame = InBuff.GetRange(i, frameLength).ToArray();

				if (CheckCrc(frame))
				{
					OnLog(FileLog_Levels.Debug, "[MBRS] Frame " + HexEncoding.ToString(frame, true) + "\n");
					OnFrameReceived(ParseFrame(frame));
					// Clears the whole buffer through j, including unmatched bytes before i, so
					// the next frame starts from an empty buffer.
					InBuff.RemoveRange(0, j);
					return;
				}
			}
		}
	}
}
