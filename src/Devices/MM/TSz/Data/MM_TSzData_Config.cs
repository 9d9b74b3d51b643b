/*
 * Holds the gauge's bus address, baud-rate ID and unit ID as decoded from its registers, and turns
 * the unit ID into display text.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.MM.TSz.Data
{
	public class MM_TSzData_Config : DeviceDataGroup
	{
		public enum Units
		{
			MPa = 0,
			kPa = 1,
			Pa = 2,
			bar = 3,
			mbar = 4,
			Kgcm2 = 5,
		}


		public byte Addr { get; set; }
		public UInt16 BaudRateID { get; set; }
		public Units UnitID { get; set; }

		/// <summary>
		/// mbar and Kgcm2 have no case and fall back to the enum name; a number outside the enum
		/// also falls back, so 9 gives "9".
		/// </summary>
		public string Unit
		{
			get
			{
				switch (this.UnitID)
				{
					case Units.MPa: return "MPa";
					case Units.kPa: return "kPa";
					case Units.Pa: return "Pa";
					case Units.bar: return "bar";
				}
				return UnitID.ToString();
			}
		}

		public override string ToString()
		{
			return string.Format("A={0:X2} BR={1} Unit={2}", Addr, BaudRateID, UnitID);
		}
	}
}
