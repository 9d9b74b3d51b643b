/*
 * Holds AVR application data read from a device: a version, a status register and three 16-bit
 * readings. ToString shows only the version and the status register, and adds the minimum version
 * when the version reports it must be replaced.
 */
using System;
using CommunicLib.Devices.Mcu.McuApp;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.Mcu.McuAvrApp {
	[Serializable]
	public class DeviceData_McuAvrAppInfo : DeviceData_McuAppInfo {
		public DeviceData_McuVersion2 Version { get; set; }
		public DeviceData_McuAvrCsr Csr { get; set; }
		public Int16 Vcc { get; set; }
		public Int16 Vin { get; set; }
		public Int16 Temp { get; set; }

		public DeviceData_McuAvrAppInfo()
			: base() {
			// Both parts are created here, so ToString can format a fresh instance without null
			// checks.
			Version = new DeviceData_McuVersion2();
			Csr = new DeviceData_McuAvrCsr();
		}

		public override string ToString() {
			string S = string.Format(" {0}", Version);
			if (Version.NeedReplace()) S += " NeedReplace to " + Version.Minimum_ToString();
			S += string.Format(" SR={0}", Csr);
			return S;
		}
	}
}
