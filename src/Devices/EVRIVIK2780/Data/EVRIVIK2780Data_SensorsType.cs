/*
 * Carries one unsigned 16-bit sensor type code, marked for reading, writing and saving.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// Read,Write,Save
	/// </summary>
	public class EVRIVIK2780Data_SensorsType : DeviceDataGroup
	{
		public ushort Type { get; set; }
	}
}
