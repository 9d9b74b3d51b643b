/*
 * Holds per-phase grid readings for phases R, S and T plus the grid mode and total powers. It also
 * declares the error-bit mask enum and the delegate type for this group. ToString lists voltage,
 * current and power, each grouped by quantity, then GridMode.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_InverterGrid : DeviceDataGroup
	{
		public double R_Voltage		{ get; set; }
		public double R_Current		{ get; set; }
		public double R_Frequency	{ get; set; }
		public double R_Power		{ get; set; }

		public double S_Voltage		{ get; set; }
		public double S_Current		{ get; set; }
		public double S_Frequency	{ get; set; }
		public double S_Power		{ get; set; }

		public double T_Voltage		{ get; set; }
		public double T_Current		{ get; set; }
		public double T_Frequency	{ get; set; }
		public double T_Power		{ get; set; }

		/// <summary>
		/// Backed by ushort, so a raw ushort casts straight to it; values other than 0, 1 and 2
		/// still cast and print as plain numbers.
		/// </summary>
		public enum Grid_Modes : ushort { Loss = 0, OK = 1, Wrong = 2, }
		public Grid_Modes GridMode { get; internal set; }
		public double Inv_TotalPower { get; internal set; }
		public double AC_ActivePower { get; internal set; }
		public double AC_ReactivePower { get; internal set; }
		public double AC_ApparentPower { get; internal set; }



		public override string ToString()
		{
			return string.Format ("Volt={0}/{1}/{2} Curr={3}/{4}/{5} Power={6}/{7}/{8} GridMode={9}",
				R_Voltage, S_Voltage, T_Voltage,
				R_Current, S_Current, T_Current,
				R_Power, S_Power, T_Power, 
				GridMode);
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    /// <summary>
    /// Each member is a single bit; ErrorMessage_ToString in GoodweETData_WorkEnergy tests these
    /// same bits by hand.
    /// </summary>
    public enum GoodweETData_ErrorMessageMask : int
    {
        FailureEEPROM = 0x40000000,
        FailGridFreq = 0x20000000,
        TbdNA = 0x02000000,
        FailGridVoltage = 0x00020000,
        UtilityPhaseFailure = 0x00004000,
        UtilityLoss = 0x00000200,
    }
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_InverterGrid(GoodweETData_InverterGrid InverterGrid);
    #endregion DELEGATES
}
