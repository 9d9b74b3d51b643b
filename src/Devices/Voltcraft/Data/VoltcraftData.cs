/*
 * Holds one Voltcraft device's state: a beep flag, identification and measurement groups, and
 * voltage and current histories that the read command appends to.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Voltcraft.Data
{
	public class VoltcraftData : DeviceData_Base
	{
		public bool BeepEnabled { get; set; }
		public VoltcraftData_Identification Identification { get; set; }
		public VoltcraftData_Meas Meas { get; set; }
		public DeviceDataHistory VoltHistory { get; set; }
		public DeviceDataHistory CurrHistory { get; set; }

		/// <summary>
		/// Starts every member non-null and beeping enabled, so code can use the groups right after
		/// construction.
		/// </summary>
		public VoltcraftData() : base()
		{
			BeepEnabled = true;
			Identification = new VoltcraftData_Identification();
			Meas = new VoltcraftData_Meas();
			VoltHistory = new DeviceDataHistory();
			CurrHistory = new DeviceDataHistory();
		}

	}
}
