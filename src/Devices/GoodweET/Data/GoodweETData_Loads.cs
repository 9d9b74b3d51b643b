/*
 * Holds load power for phases R, S and T, an X value and a backup total, and declares the delegate
 * type for this group.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_Loads : DeviceDataGroup
	{
		public double Load_R_Power		{ get; set; }
		public double Load_S_Power		{ get; set; }
		public double Load_T_Power		{ get; set; }
		public double Load_X_Power		{ get; set; }
		public double LoadBackup_Total_Power { get; set; }



		/// <summary>
		/// Prints X first, then R/S/T; LoadBackup_Total_Power is left out of the string.
		/// </summary>
		public override string ToString ()
		{
			return string.Format(
				"Load={0}/{1}/{2}/{3}",
				Load_X_Power,
				Load_R_Power, Load_S_Power, Load_T_Power
			);
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_Loads(GoodweETData_Loads Loads);
    #endregion DELEGATES
}
