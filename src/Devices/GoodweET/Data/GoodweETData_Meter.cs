/*
 * Holds one meter reading: link status; per-phase (R, S, T) and X values of active, reactive and
 * apparent power, power factor and angle; frequency; and sell/buy energy totals. It also declares
 * the two status enums and the delegate type for this group. GoodweETData reads this group every 6
 * seconds, the shortest interval of the groups it creates.
 */
using CommunicLib.Devices.BaseData;
using System;
using System.Diagnostics.SymbolStore;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_Meter : DeviceDataGroup
	{

		public ushort ComMode { get; set; }
		public ushort RSSI { get; set; }
		public ushort ManufacturerCode { get; set; }
		public GoodweETData_Meter_ConnectStatus ConnectStatus { get; set; }
		public GoodweETData_Meter_CommStatus CommStatus { get; set; }
		public double R_MT_ActivePower { get; set; }
		public double S_MT_ActivePower { get; set; }
		public double T_MT_ActivePower { get; set; }
		public double X_MT_ActivePower { get; set; }
		public double X_MT_ReactivePower { get; set; }
		public double R_PF { get; set; }
		public double S_PF { get; set; }
		public double T_PF { get; set; }
		public double X_PF { get; set; }
		public double R_Angle { get; set; }
		public double S_Angle { get; set; }
		public double T_Angle { get; set; }
		public double X_Angle { get; set; }
		public double Frequency { get; set; }
		public double EnergyTotalSell { get; set; }
		public double EnergyTotalBuy { get; set; }
		public double R_ActivePower { get; set; }
		public double S_ActivePower { get; set; }
		public double T_ActivePower { get; set; }
		public double X_ActivePower { get; set; }
		public double R_ReactivePower { get; set; }
		public double S_ReactivePower { get; set; }
		public double T_ReactivePower { get; set; }
		public double X_ReactivePower { get; set; }
		public double R_ApparentPower { get; set; }
		public double S_ApparentPower { get; set; }
		public double T_ApparentPower { get; set; }
		public double X_ApparentPower { get; set; }
		public ushort MeterType { get; set; }
		public ushort MeterSwVersion { get; set; }



		/// <summary>
		/// Only the two status values and the R_/S_/T_/X_ActivePower set are printed; the R_MT_
		/// values and all the rest are left out.
		/// </summary>
		public override string ToString()
		{
			return string.Format
				(
					"ConnS={0} CommS={1} AP={2}/{3}/{4}/{5}",
					ConnectStatus, CommStatus,
					R_ActivePower, S_ActivePower, T_ActivePower, X_ActivePower
				);
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS

    /// <summary>
    /// OK follows NG, so it is 1.
    /// </summary>
    public enum GoodweETData_Meter_CommStatus : ushort
    {
        NG = 0,
        OK
    }

    /// <summary>
    /// Values run from 0 to 3 in order (NotChecked, Correctly, Reverse, Incorrectly); a ushort
    /// outside that range still casts and prints as its number.
    /// </summary>
    public enum GoodweETData_Meter_ConnectStatus : ushort
    {
        NotChecked = 0,
        Correctly,
        Reverse,
        Incorrectly,
    }
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_Meter(GoodweETData_Meter Meter);
    #endregion DELEGATES
}
