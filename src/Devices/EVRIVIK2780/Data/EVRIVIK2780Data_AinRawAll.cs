/*
 * Holds eight raw signed 32-bit analog readings, allocated in the constructor and starting at
 * zero.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2780.Data
{
	/// <summary>
	/// Read
	/// </summary>
	public class EVRIVIK2780Data_AinRawAll : DeviceDataGroup
	{
		public Int32[] Value { get; set; }

		public EVRIVIK2780Data_AinRawAll()
		{
			Value = new Int32[8];
		}
	}
}
