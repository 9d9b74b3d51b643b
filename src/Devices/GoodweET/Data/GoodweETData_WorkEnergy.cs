/*
 * Holds status codes and energy counters, decodes the ErrorMessage bit field into text, and
 * declares the work and operation mode enums and the delegate type for this group. ToString joins
 * the raw codes, ErrorMessage in hex and the decoded text.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_WorkEnergy : DeviceDataGroup
	{
		public ushort WarningCode					{ get; set; }
		public ushort SafetyCountry					{ get; set; }
		public GoodweETData_WorkModes WorkMode		{ get; set; }
		public GoodweETData_OperationModes OperationMode {  get; set; }
		public uint ErrorMessage					{ get; set; }
		public double PV_EnergyTotal				{ get; set; }
		public double PV_EnergyDay					{ get; set; }
		public double INV_EnergyTotal				{ get; internal set; }
		public uint INV_FeedingTotalHour			{ get; internal set; }
		public double INV_EnergySellDay				{ get; internal set; }
		public double INV_EnergyBuyTotal			{ get; internal set; }
		public double INV_EnergyBuyDay				{ get; internal set; }
		public double INV_EnergyLoadTotal			{ get; internal set; }
		public double INV_EnergyLoadDay				{ get; internal set; }



		public string OperationMode_ToString ()
		{
			string Str = "";

			return Str;
		}

		/// <summary>
		/// Works on a local copy, so the property stays unchanged. Each known bit that is set adds
		/// its label and is then subtracted, so only unknown bits remain at the end. For example,
		/// 0x40000201 gives " Fail EEPROM UtilityLoss0001", since 0x1 is left over and printed as
		/// four hex digits; 0 gives an empty string.
		/// </summary>
		public string ErrorMessage_ToString ()
		{
			uint EM = ErrorMessage;
			string Str = "";

			if ((EM & 0x40000000) != 0) { Str += " Fail EEPROM"; EM -= 0x40000000; }

			if ((EM & 0x20000000) != 0) { Str += " FailGridFreq"; EM -= 0x20000000; }
			if ((EM & 0x02000000) != 0) { Str += " TdbNA"; EM -= 0x02000000; }

			if ((EM & 0x00020000) != 0) { Str += " FailGridVoltage"; EM -= 0x00020000; }

			if ((EM & 0x00004000) != 0) { Str += " UtilityPhaseFail"; EM -= 0x00004000; }
			if ((EM & 0x00000200) != 0) { Str += " UtilityLoss"; EM -= 0x00000200; }

			if (EM != 0) { Str += string.Format ("{0:X4}", EM);}
			return Str;
		}

		



		public override string ToString()
		{
			return string.Format(
				"WC={0} SC={1} WM={2} OM={3} EM=[{4:X4}] {5}",
				WarningCode, SafetyCountry, WorkMode, OperationMode,
				ErrorMessage, ErrorMessage_ToString ()
			);
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    public enum GoodweETData_WorkModes : ushort
    {
        Wait = 0,
        OnGrid,
        OffGrid,
        Fault,
        Flash,
        Check,
    }

    /// <summary>
    /// Members are single bits (0x01, 0x02, 0x04, 0x10), with General as 0. The type has no Flags
    /// attribute, so a value that combines bits prints as a plain number.
    /// </summary>
    public enum GoodweETData_OperationModes : ushort
    {
        General = 0x00,
        Wait = 0x01,
        Online = 0x02,
        Battery = 0x04,
        Fault = 0x10,
    }
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_WorkEnergy(GoodweETData_WorkEnergy Energy);
    #endregion DELEGATES
}
