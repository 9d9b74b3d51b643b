/*
 * Data groups held for an EVRIVIK2201 device: the communication address, the serial number, and a
 * monitor group that decodes one 16-bit input word into sixteen digital-input flags.
 * `EVRIVIK2201Data` creates one instance of each group when it is constructed.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.SerialNumber;

using System;


namespace CommunicLib.Devices.EVRIVIK2201.Data
{
	public class EVRIVIK2201Data_Addr : DeviceDataGroup
	{
		public UInt16 CommAddr { get; set; }
	}


	class EVRIVIK2201Data : DeviceData_Base
	{
		internal EVRIVIK2201Data_Monitor Monitor { get; set; }
		internal EVRIVIK2201Data_Addr Addr { get; set; }
		internal DeviceData_SerialNumber SN { get; set; }

		public EVRIVIK2201Data()
		{
			// All groups are created up front so that readers never see them as null.
			Monitor = new EVRIVIK2201Data_Monitor();
			Addr = new EVRIVIK2201Data_Addr();
			SN = new DeviceData_SerialNumber();
		}
	}

	public class EVRIVIK2201Data_Monitor : DeviceDataGroup
	{
		/// <summary>
		/// Each flag is true when its bit is clear, so the inputs are active-low.
		/// </summary>
		public UInt16 InputExtValue { get; set; }
		/// <summary>
		/// In the high byte, bit k (counting from bit 8) maps to DI(15−k). Bit 8 gives `DI15` and
		/// bit 15 gives `DI8`.
		/// </summary>
		public Boolean DI15 { get { return (InputExtValue & 0b0000000100000000) == 0; } }
		public Boolean DI14 { get { return (InputExtValue & 0b0000001000000000) == 0; } }
		public Boolean DI13 { get { return (InputExtValue & 0b0000010000000000) == 0; } }
		public Boolean DI12 { get { return (InputExtValue & 0b0000100000000000) == 0; } }
		public Boolean DI11 { get { return (InputExtValue & 0b0001000000000000) == 0; } }
		public Boolean DI10 { get { return (InputExtValue & 0b0010000000000000) == 0; } }
		public Boolean DI9 { get { return (InputExtValue & 0b0100000000000000) == 0; } }
		public Boolean DI8 { get { return (InputExtValue & 0b1000000000000000) == 0; } }

		/// <summary>
		/// The low byte is reversed in the same way: bit 0 gives `DI7` and bit 7 gives `DI0`. For
		/// example, `InputExtValue` = 0x0001 makes `DI7` false and all other flags true.
		/// </summary>
		public Boolean DI7 { get { return (InputExtValue & 0b0000000000000001) == 0; } }
		public Boolean DI6 { get { return (InputExtValue & 0b0000000000000010) == 0; } }
		public Boolean DI5 { get { return (InputExtValue & 0b0000000000000100) == 0; } }
		public Boolean DI4 { get { return (InputExtValue & 0b0000000000001000) == 0; } }
		public Boolean DI3 { get { return (InputExtValue & 0b0000000000010000) == 0; } }
		public Boolean DI2 { get { return (InputExtValue & 0b0000000000100000) == 0; } }
		public Boolean DI1 { get { return (InputExtValue & 0b0000000001000000) == 0; } }
		public Boolean DI0 { get { return (InputExtValue & 0b0000000010000000) == 0; } }
	}

}
