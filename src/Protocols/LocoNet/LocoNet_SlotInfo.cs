/*
 * Holds the fields of a slot-data message, each copied byte for byte from fixed positions in the
 * message.
 */
using MiscLib.BinaryBuffer;

using MiscLib;
using MiscLib.FileLogs;


namespace CommunicLib.Protocols.LocoNet
{
	public class LocoNet_SlotInfo
	{
		public byte SlotID;
		public byte STAT1;      // Slot stat
		public byte ADR;        // DCC adresa
		public byte SPD;
		public byte DIRF;       // Funkce
		public byte TRK;
		public byte SS2;        // Advanced consisting & ID stat
		public byte ADR2;       // DCC adresa 2
		public byte SND;
		public byte ID1;
		public byte ID2;
		public void SlotInfoDecode(byte[] Data, int Count)
		{
			// Any length other than 14 leaves every field unchanged. Only bytes 2 to 12 are
			// copied, and bytes 0, 1 and 13 are skipped.
			if (Count != 14) return;

			SlotID	= Data[02];
			STAT1	= Data[03];
			ADR 	= Data[04];
			SPD		= Data[05];
			DIRF	= Data[06];
			TRK		= Data[07];
			SS2		= Data[08];
			ADR2	= Data[09];
			SND		= Data[10];
			ID1		= Data[11];
			ID2		= Data[12]; 
		}


	}
}
