/*
 * Holds the latest value read from the gauge; ToString prints only that value.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.MM.TSz.Data
{
	public class MM_TSzData_Monitor : DeviceDataGroup
	{
		public double Value { get; set; }

		public override string ToString()
		{
			return string.Format("{0}", Value);
		}
	}
}
