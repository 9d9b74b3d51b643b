/*
 * Carries one integer Outputs value, marked in its summary as write-only.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// Write
	/// </summary>
	public class EVRIVIK2780Data_BoutAll : DeviceDataGroup
	{
		public int Outputs { get; set; }
	}
}
