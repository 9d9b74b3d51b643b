using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.FenvedorIO8AII.Data {
	/// <summary>
	/// The measurement group of one module, as the delegate hands it on.
	/// </summary>
	public class FenvedorIO8AII_Data_Master:DeviceDataGroup {
	}

	/// <summary>
	/// One analog input as FenvedorIO8AII_ChannelControl shows it. Status 0 is ok, 1 and 3 attention.
	/// </summary>
	public class FenvedorIO8AII_ChannelData {
		public float Min { get; set; }
		public float Max { get; set; }
		public String Unit { get; set; }
		public float RAW { get; set; }
		public Double Phy { get; set; }
		public Int32 Status { get; set; }
	}
}
