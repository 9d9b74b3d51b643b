/*
 * Carries one unsigned 16-bit port parity value, marked for reading, writing and saving.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// Read,Write,Save
	/// </summary>
	public class EVRIVIK2780Data_PortParity : DeviceDataGroup
	{
		public ushort Value { get; set; }
	}
}
