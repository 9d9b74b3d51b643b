/*
 * Holds the holiday end time as a raw UInt32 in DTC. Setting DTC stamps GroupReadDT with the local
 * time, and DTS converts the raw value to a DateTime through NSF2K on each read.
 */
using System;

using CommunicLib.Devices.BaseData;

using MiscLib.Calendars;

namespace CommunicLib.Devices.Telridor.Master
{
	[Serializable]
	public class Telridor_Data_HolidayEnd : DeviceDataGroup
	{
		private UInt32 _DTC;

		public UInt32 DTC { get => _DTC; set { GroupReadDT = DateTime.Now; _DTC = value; } }
		public DateTime DTS { get => NSF2K.NSF2K2DateTime(DTC); }

		public override string ToString()
		{
			return String.Format("EndDT={0:yyyy-MM-dd HH:mm:ss}", DTS);
		}
	}
}
