/*
 * Decodes a two-byte input report into an address and three flag bits, with a timestamp.
 */
using MiscLib.BinaryBuffer;
using System;

using MiscLib;
using MiscLib.FileLogs;

namespace CommunicLib.Protocols.LocoNet
{
	public class LocoNet_InputReport
	{
		public DateTime DT;
		public int A;
		public int X;
		public int I;
		public int L;
		public LocoNet_InputReport() 
		{ 
			DT = new DateTime();
		}

		public void InputReportDecode(byte IN1, byte IN2)
		{
			DT = DateTime.Now;
			// For example, IN1 = 0x05 and IN2 = 0x13 give A = (3 << 7) | 5 = 389, with L = 1.
			A = ((IN2 & 0x0f)<<7) | (IN1 & 0x7f);
			X = ((IN2 & 0x40) == 0x40) ? 1:0;
			I = ((IN2 & 0x20) == 0x20) ? 1:0;
			L = ((IN2 & 0x10) == 0x10) ? 1:0;
		}

	}
}
