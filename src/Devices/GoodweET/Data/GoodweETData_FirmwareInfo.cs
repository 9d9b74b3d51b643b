/*
 * Pairs a major and a minor firmware number; ToString gives "Major.Minor", so 2 and 14 give
 * "2.14".
 */
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_FirmwareInfo
	{
		public ushort Major { get; set; }
		public ushort Minor { get; set; }

		public override string ToString ()
		{
			return string.Format("{0}.{1}", Major, Minor);
		}
	}
}
