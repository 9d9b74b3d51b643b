using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.DPS.Data
{
	/// <summary>
	/// Data DPS na masteru
	/// </summary>
	public class DPS_Data_Master : DeviceDataGroup
	{
		/*
		 * 0x01 PSet1   Nastavená hodnota	0.1V
		 * 0x02 ISet1   Nastavená hodnota	0.001A
		 * 0x03 Uout   Napětí na výstupu	0.01V
		 * 0x04 Iout   Proud na výstupu	0.001A
		 * 0x05 Pout   Výkon na výstupu	0.01W
		 * 0x06 Uin    Napětí na vstupu	0.01V
		 * 0x35 Lock   Udržení	0.
		 * 0x37 Protect Stav zámku (CV / CC)	0.
		 * 0x39 CVCC   CV / CC Stav OVP	0.
		 * 0x3A OnOff  Stav výstupu zapnut/vypnut	0.
		 * 0x45 B_Led  Světlost modelu podsvícení LCD	1
		 * 0x50 Mode   Model výkonové hodnoty	0.
		 * 0x51 Version Verze softwaru	0.1
		 */

		public double Uset { get; set; }
		/// <summary>
		/// Setpoints and measurements are held as doubles. The table above gives each register's
		/// step.
		/// </summary>
		public double Iset { get; set; }
		public double Uout { get; set; }
		public double Iout { get; set; }
		public double Pout { get; set; }
		public double Uin { get; set; }
		/// <summary>
		/// These state words are kept as raw 16-bit register values and are not decoded in this
		/// class.
		/// </summary>
		public UInt16 Lock { get; set; }
		public UInt16 Protect { get; set; }
		public UInt16 CVCC { get; set; }
		public UInt16 OnOff { get; set; }
		public UInt16 Bled { get; set; }
		public UInt16 Model { get; set; }
		public UInt16 Version { get; set; }

		/// <summary>
		/// Příznak změny CC/CV
		/// </summary>
		public bool CVCCchange { get; set; }


		/// <summary>
		/// Only output voltage and current are shown. Other fields must be read directly.
		/// </summary>
		public override string ToString()
		{
			return string.Format("Uout={0} Iout={1}", Uout, Iout);
		}
	}
}
