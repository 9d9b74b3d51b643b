/*
 * Builds Modbus ASCII request strings for Modbus_Functions.ReadMultipleHoldingRegisters and
 * WriteMultipleHoldingRegisters, and turns a received ':'-prefixed reply back into bytes. Each
 * builder writes ':' and then every frame byte as two uppercase hex digits. It sums the same bytes
 * into an LRC and ends with the LRC and CRLF.
 */
using MiscLib.BinaryBuffer;
using MiscLib.Encoding;
using System;
using System.Text;

namespace CommunicLib.Protocols.Modbus.ModbusAsciiMaster
{
	class ModbusAscii
	{
		public static string MakePacket03(byte SlaveAddr, UInt16 RegStart, UInt16 RegCount)
		{
			int LCR = 0;			// Longitudinal Redundancy Check calculation variable
			byte DD;
			string STX = ":";		// Ascii Start
			DD = SlaveAddr;
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)Modbus_Functions.ReadMultipleHoldingRegisters;
			STX += DD.ToString("X2");
			LCR += DD;
			// Register numbers go out high byte first, so RegStart 0x1234 is written as "12" then
			// "34".
			DD = (byte)(RegStart / 256);
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegStart % 256);
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegCount / 256);
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegCount % 256);
			STX += DD.ToString("X2");
			LCR += DD;
			// Negating the byte sum gives the LRC, and only its low byte is written. For example,
			// a byte sum of 0x0E becomes 0x...F2, so the packet ends "F2\r\n".
			LCR = ~LCR;
			LCR += 1;
			STX += ((byte)LCR).ToString("X2");
			STX += "\r\n";
			return STX;
		}

		internal static string MakePacket10(byte SlaveAddr, UInt16 RegStart, UInt16 RegCount, BinaryBuffer Data)
		{
			int LCR = 0;			// Longitudinal Redundancy Check calculation variable
			byte DD;
			string STX = ":";		// Ascii Start
			DD = SlaveAddr;
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)Modbus_Functions.WriteMultipleHoldingRegisters;
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegStart / 256);
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegStart % 256);
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegCount / 256);
			STX += DD.ToString("X2");
			LCR += DD;
			DD = (byte)(RegCount % 256);
			STX += DD.ToString("X2");
			LCR += DD;
			// The byte count is Data.Size cast to one byte. The raw data bytes follow it, and the
			// LRC covers them all.
			DD = (byte)Data.Size;
			STX += DD.ToString("X2");
			LCR += DD;
			byte[] wr = Data.GetRAW();
			foreach (byte BB in wr)
			{
				STX += BB.ToString("X2");
				LCR += BB;
			}
			LCR = ~LCR;
			LCR += 1;
			STX += ((byte)LCR).ToString("X2");
			STX += "\r\n";
			return STX;
		}

		//--------------------------
		public static byte[] Convert2Binary(byte[] RcvData)
		{
			byte[] result = null;
			string str = Encoding.UTF8.GetString(RcvData);

			// Start flag
			if (RcvData[0] == ':')
			{
				// This is reached only when the first received byte is ':'; otherwise result stays
				// null.
				result = HexEncoding.ToBytes(str);
			}
			return result;
		}
	}
}
