/*
 * Groups three coefficients, K, Q and F, for a single analog input.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// ReadWrite
	/// </summary>
	public class EVRIVIK2780Data_AinCalibOne : DeviceDataGroup
	{
		public double K;
		public double Q;
		public double F;
	}
}
