/*
 * Holds voltage, current, power and mode for four PV inputs, all settable only inside this
 * assembly, and adds PV_Power as their summed power. It also declares the mode enum and the
 * delegate type for this group.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_Panels : DeviceDataGroup
	{
		public double PV1_Voltage					{ get; internal set; }
		public double PV1_Current					{ get; internal set; }
		public double PV1_Power						{ get; internal set; }

		public double PV2_Voltage					{ get; internal set; }
		public double PV2_Current					{ get; internal set; }
		public double PV2_Power						{ get; internal set; }

		public double PV3_Voltage					{ get; internal set; }
		public double PV3_Current					{ get; internal set; }
		public double PV3_Power						{ get; internal set; }

		public double PV4_Voltage					{ get; internal set; }
		public double PV4_Current					{ get; internal set; }
		public double PV4_Power						{ get; internal set; }

		public GoodweETData_Panels_Modes PV1_Mode { get; internal set; }
		public GoodweETData_Panels_Modes PV2_Mode { get; internal set; }
		public GoodweETData_Panels_Modes PV3_Mode { get; internal set; }
		public GoodweETData_Panels_Modes PV4_Mode { get; internal set; }

		/// <summary>
		/// Computed on every read and never stored: for example, 1200 + 800 + 0 + 0 gives 2000.
		/// </summary>
		public double PV_Power	{ get { return PV1_Power + PV2_Power + PV3_Power + PV4_Power; }}



		/// <summary>
		/// Only PV1 and PV2 are printed; PV3, PV4 and PV_Power are left out.
		/// </summary>
		public override string ToString()
		{
			return string.Format
				(
					"PV1V={0} PV1C={1} PV1P={2} PV1M={3} PV2V={4} PV2C={5} PV2P={6} PV2M={7}",
					PV1_Voltage, PV1_Current, PV1_Power, PV1_Mode, PV2_Voltage, PV2_Current, PV2_Power, PV2_Mode
				);
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    /// <summary>
    /// Backed by int, unlike the ushort-backed mode enums of the other groups, so the cast from a
    /// raw value must match that type.
    /// </summary>
    public enum GoodweETData_Panels_Modes : int
    {
        Disconnect = 0, // Vt<8V or transition state for work
        Standby = 1, // Vt>6V & starting machine (Vg>150V but not ready)
        Work = 2
    }
    #endregion Enums

    #region DELEGATES
    public delegate void Delegate_GoodweET_Data_Panels(GoodweETData_Panels Panels);
    #endregion DELEGATES
}
