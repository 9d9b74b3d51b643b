using System.Windows.Forms;

using MiscLib;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;



namespace CommunicLib.Protocols.IEC104
{
	/// <summary>
	/// No members of its own; everything comes from Protocol.
	/// </summary>
	public class IEC104Master : Protocol
	{
	}
}
