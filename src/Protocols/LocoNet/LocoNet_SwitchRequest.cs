/*
 * Packs a switch address into two 7-bit parts, with ON at 0x10 and DIR at 0x20 of SW2.
 */
using MiscLib.BinaryBuffer;

using MiscLib;
using MiscLib.FileLogs;

namespace CommunicLib.Protocols.LocoNet
{
	public class LocoNet_SwitchRequest
	{
		public byte SW1;
		public byte SW2;

		public void SwitchRequestEncode(int Addr, bool DIR, bool ON)
		{
			SW1 = (byte)(Addr & 0x7F);
			SW2 = (byte)(Addr >> 7);
			SW2 |= (byte)(ON  ? 0x10:0);
			SW2 |= (byte)(DIR ? 0x20:0); 
		}



	}
}
