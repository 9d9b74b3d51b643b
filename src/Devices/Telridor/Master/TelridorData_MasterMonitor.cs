/*
 * Holds the master controller's status: five UInt16 state codes, a wanted temperature and eight
 * temperature values. Each code has a formatter that maps known values to fixed labels. Any value
 * without a label is shown with a text suffix, so an unexpected code still displays its number.
 */
using System;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.RTU.Dallas;

namespace CommunicLib.Devices.Telridor.Master
{
	[Serializable]
	public class TelridorData_MasterMonitor : DeviceDataGroup
	{
		public UInt16 MasterState { get; set; }
		public UInt16 State0 { get; set; }
		public UInt16 State1 { get; set; }
		public UInt16 State2 { get; set; }
		public UInt16 State3 { get; set; }

		public RtuData_DallasOneValue TempWanted { get; set; }
		public RtuData_DallasOneValue[] Temp { get; set; }


		/// <summary>
		/// Codes are grouped by hundreds and tens, and each label repeats the code zero-padded to
		/// three digits.
		/// </summary>
		public string MasterState_ToString() => MasterState switch
		{
			0 => "000 - Start",
			1 => "001 - OFF, Wait",
			2 => "002 - OFF, Holiday",
			10 => "010 - KOT Switch",
			11 => "011 - KOT Switch, Wait",
			13 => "013 - KOT ON, Wait",
			21 => "021 - BJR Switch Wait",
			23 => "023 - BJR ON Wait",
			101 => "101 - Error, Wait",
			_ => $"{MasterState} - Unknown"
		};

		/// <summary>
		/// 65535 is the largest UInt16 value, and it is labelled with the bare number.
		/// </summary>
		public string State0_ToString() => State0 switch
		{
			0 => "0 - Start",
			1 => "1 - OFF, Wait",
			2 => "2 - ON",
			3 => "3 - ON, Wait",
			4 => "4 - OFF",
			65535 => "65535",
			_ => $"{State0} - Unknown",
		};

		public string State1_ToString() => State1 switch
		{
			0 => "00 - Start",
			10 => "10 - OFF, Wait",
			12 => "12 - ON, Wait",
			21 => "21 - MAN ON",
			22 => "22 - MAN ON, Wait",
			23 => "23 - Falling",
			_ => $"{State1} - Unkown",
		};

		/// <summary>
		/// Only 255 reads Unknown; every other unmapped value, unlike in the other formatters, is
		/// labelled Exception.
		/// </summary>
		public string State2_ToString() => State2 switch
		{
			0 => "0 - Start",
			3 => "3 - ON, Wait",
			255 => "255 - Unknown",
			_ => $"{State2} - Exception",
		};

		public string State3_ToString() => State3 switch
		{
			0 => "0 - Start",
			10 => "10 - Off, Wait",
			_ => $"{State3} - Exception",
		};


		public TelridorData_MasterMonitor()
		{
			TempWanted = new RtuData_DallasOneValue();
			// Eight master temperatures are created and indexed by channel, which matches the
			// eight Dallas channels in TelridorData.
			Temp = new RtuData_DallasOneValue[8];
			for (Int32 ii = 0; ii < 8; ii++)
			{
				Temp[ii] = new RtuData_DallasOneValue();
				Temp[ii].Channel = ii;
			}
		}

		public override string ToString()
		{
			// Prints only the raw MasterState number; the labelled text comes from
			// MasterState_ToString.
			return string.Format("{0}", MasterState);
		}
	}
}
