/*
 * Device data for the TSz gauge, split into a config group and a monitor group, both created at
 * construction so the read methods can fill them directly.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.MM.TSz.Data
{
	public class MM_TSzData : DeviceData_Base
	{
		public MM_TSzData_Config Config { get; set; }
		public MM_TSzData_Monitor Monitor { get; set; }

		public MM_TSzData() : base()
		{
			Config = new MM_TSzData_Config();
			Monitor = new MM_TSzData_Monitor();
		}
	}
}
