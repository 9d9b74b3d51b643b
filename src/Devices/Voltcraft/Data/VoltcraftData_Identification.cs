/*
 * Keeps the identification reply text of a Voltcraft device.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Voltcraft.Data
{
	public class VoltcraftData_Identification : DeviceDataGroup
	{
		public string Text { get; set; }

		/// <summary>
		/// Gives an empty string while no reply is stored.
		/// </summary>
		public override string ToString() => Text ?? "";
	}
}
