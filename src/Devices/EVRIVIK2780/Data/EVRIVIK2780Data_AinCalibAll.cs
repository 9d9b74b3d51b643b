/*
 * Holds eight calibrated analog input values as doubles, all starting at zero.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// Read
	/// </summary>
	public class EVRIVIK2780Data_AinCalibAll : DeviceDataGroup
	{
		public double[] Value { get; set; }

		public EVRIVIK2780Data_AinCalibAll()
		{
			Value = new double[8];
		}
	}
}
