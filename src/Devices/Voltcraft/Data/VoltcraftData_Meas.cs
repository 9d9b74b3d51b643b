/*
 * Holds the latest parsed measurement with its raw reply; ToString renders the values for log
 * lines.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Voltcraft.Data
{
	public class VoltcraftData_Meas : DeviceDataGroup
	{
		public string Text { get; set; }
		public float Voltage { get; set; }
		public float Current { get; set; }
		public float Power { get; set; }

		/// <summary>
		/// Set by the read command when the new output state differs from the previous one.
		/// </summary>
		public bool OutputChange { get; set; }
		public VoltcraftData_OutputTypes Output { get; set; }

		public override string ToString()
		{
			return $"U={Voltage} I={Current} P={Power} O={Output}";
		}
	}
}
