/*
 * Holds the device identification values, which GoodweETData reads every 15 minutes, and declares
 * the delegate type used to pass them on.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_DeviceInfo : DeviceDataGroup
	{
		public ushort ModbusVersion { get; set; }
		public ushort RatedPower { get; set; }
		public enum AC_OutputTypes { SinglePhase = 0, ThreePhase4Wire = 1, ThreePhase3Wire = 2, }
		public AC_OutputTypes AC_OutputType { get; set; }
		public string SerialNumber { get; set; }
		public string DeviceType { get; set; }
		public ushort DSP1_Version { get; set; }
		public GoodweETData_FirmwareInfo DSP { get; set; }
		public GoodweETData_FirmwareInfo ARM { get; set; }
		public string DSP_Firmware { get; set; }
		public string ARM_Firmware { get; set; }




		/// <summary>
		/// DSP and ARM are created here, so ToString and callers can read their Major and Minor
		/// without a null check.
		/// </summary>
		public GoodweETData_DeviceInfo()
		{
			DSP = new GoodweETData_FirmwareInfo();
			ARM = new GoodweETData_FirmwareInfo();
		}

		public override string ToString ()
		{
			// The three numbers are joined with no separator: for example, 5, 3 and 7 give "537".
			return string.Format("{0}{1}{2}", DSP1_Version, DSP.Major, ARM.Major );
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region DELEGATES
    public delegate void Delegate_GoodweETData_DeviceInfo(GoodweETData_DeviceInfo DeviceInfo);
    #endregion DELEGATES
}
