using System.Windows.Forms;

using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;



namespace CommunicLib.Protocols.IEC104
{
	/// <summary>
	/// No members of its own beyond its type; everything else comes from Protocol.
	/// </summary>
	public class IEC104Master : Protocol
	{
		public IEC104Master()
		{
			ProtocolType = Protocol_Types.IEC104;
		}

		public override void ProtSetup(int BurstCnt, int BurstDly, byte BurstBte, int CommTout, int Retry)
		{
			BurstCount = BurstCnt;
			BurstDelay = BurstDly;
			BurstByte = BurstBte;
			CommTimeout = CommTout;
			RetryCount = Retry;
		}

		public override bool ProtStart()
		{
			return LConn == null;
		}

		public override bool ProtStop()
		{
			return LConn == null;
		}

		public override void Dispose()
		{
			ProtStop();
		}
	}
}
