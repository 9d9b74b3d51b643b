/*
 * Device data with one master group, created at construction so Master starts non-null.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.DPS.Data
{
	public class DpsData : DeviceData_Base
	{
		public DPS_Data_Master Master { get; set; }

		public DpsData() : base()
		{
			Master = new DPS_Data_Master();
		}
	}
}
