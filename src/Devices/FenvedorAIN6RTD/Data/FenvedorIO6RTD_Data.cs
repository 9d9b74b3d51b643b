/*
 * Holds the in-memory state of a six-channel RTD input module. Config keeps the sensor type, line
 * frequency and unit. Master keeps the module version, six channel readings and a packed status
 * word. The remaining types are list items and event args for UI selectors. The device class fills
 * Config and Master from Modbus registers. The InputStatus setter spreads its bits onto the
 * channels, and each channel's Phy combines RAW and Status into a scaled value. Constructors set
 * Unknown or sentinel values so nothing looks valid before the first read.
 */
using System;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.FenvedorAIN6RTD.Data {
	public class FenvedorIO6RTD_Data:DeviceData_Base {
		public FenvedorIO6RTD_Data_Config Config { get; set; }
		public FenvedorIO6RTD_Data_Master Master { get; set; }

		/// <summary>
		/// Both groups are created here so the device can cast Data and write straight into Config
		/// and Master without null checks.
		/// </summary>
		public FenvedorIO6RTD_Data():base() {
			Config = new FenvedorIO6RTD_Data_Config();
			Master = new FenvedorIO6RTD_Data_Master();
		}
	}

	public class FenvedorIO6RTD_Data_Config:DeviceDataGroup {
		public FenvedorIO6RTD_SensorTypes SensorType { get; set; }
		public FenvedorIO6RTD_LineFreqs LineFreq { get; set; }
		public FenvedorIO6RTD_UnitTypes UnitType { get; set; }

		//Helper
		public String Unit {
			// Temperature sensors take their unit from UnitType, so PT100 with F gives "°F".
			// OHM100 and OHM1000 give "Ohms" whatever UnitType holds. Unknown or undefined sensor
			// codes fall through the switch and keep "???".
			get {
				String S = "???";
				switch(SensorType) {
					case FenvedorIO6RTD_SensorTypes.NTC1K:
					case FenvedorIO6RTD_SensorTypes.NTC3K:
					case FenvedorIO6RTD_SensorTypes.NTC10K:
					case FenvedorIO6RTD_SensorTypes.PT100:
					case FenvedorIO6RTD_SensorTypes.PT1000:
						switch(UnitType) {
							case FenvedorIO6RTD_UnitTypes.C: S = "°C"; break;
							case FenvedorIO6RTD_UnitTypes.F: S = "°F"; break;
							default: S = "???"; break;
						}
						break;
					case FenvedorIO6RTD_SensorTypes.OHM100:
					case FenvedorIO6RTD_SensorTypes.OHM1000:
						S = "Ohms"; break;
				}
				return S;
			}
		}


		/// <summary>
		/// With Unknown everywhere, Unit returns "???" until a configuration read fills real codes.
		/// </summary>
		public FenvedorIO6RTD_Data_Config():base() {
			SensorType = FenvedorIO6RTD_SensorTypes.Unknown;
			LineFreq = FenvedorIO6RTD_LineFreqs.Unknown;
			UnitType = FenvedorIO6RTD_UnitTypes.Unknown;
		}
	}

	public class FenvedorIO6RTD_Data_Master:DeviceDataGroup {
		//Version della scheda
		public DeviceData_McuVersion2 ModuleVersion { get; set; }
		//Valori Grezzi dai sensori
		public FenvedorIO6RTD_ChannelData[] ChannelData { get; set; }
		//Stato
		private ushort _InputStatus;
		public ushort  InputStatus {
			get { return _InputStatus; }
			// Needs ChannelData to hold six non-null entries. Channel i takes only bit 2*i and odd
			// bits are ignored. For example, 0x0004 sets channel 1's Status to 1 and the other
			// five to 0.
			set {
				_InputStatus = value;
				//Estraggo dal campo gli stati dei singoli canali
				for(int i = 0; i < 6; i++) {
					ChannelData[i].Status = (value >> (i * 2)) & 0x0001;
				}
			}
		}

		public FenvedorIO6RTD_Data_Master():base() {
			ModuleVersion = new DeviceData_McuVersion2();
			ChannelData = new FenvedorIO6RTD_ChannelData[6];
			for(int i = 0; i < 6; i++) { ChannelData[i] = new FenvedorIO6RTD_ChannelData(); }

			// ChannelData must exist before InputStatus is assigned. The 0xFFFF value sets every
			// channel's Status to 1, so Phy stays NaN until a real status word arrives.
			ModuleVersion.RAW = 0xFFFF;
			InputStatus = 0xFFFF;
		}
	}

	public class FenvedorIO6RTD_ChannelData {

		public Int16 RAW { get; set; }

		public Int32 Status { get; set; }

		public DateTime ChangeDT { get; set; }

		//Helper
		public Double Phy {
			// RAW is in tenths, so RAW 235 gives 23.5. Any Status above zero returns NaN whatever
			// RAW holds.
			get {
				Double V = Double.NaN;
				V = RAW / 10.0;
				if(Status > 0) V = Double.NaN;
				return V;
			}
		}

		public FenvedorIO6RTD_ChannelData():base() {
			// Int16.MinValue marks a channel that was never read. On its own it would show as
			// -3276.8, so Phy relies on Status to hide it.
			RAW = Int16.MinValue;
		}
	}

	#region "UI data"

	/// <summary>
	/// ToString returns the display text, so a list control shows Text while Value carries the enum
	/// code.
	/// </summary>
	public class FenvedorIO6RTD_SensorTypeItem {
		//Variabili
		private String Text;
		public FenvedorIO6RTD_SensorTypes Value { get; set; }

		public FenvedorIO6RTD_SensorTypeItem(String Ttext, FenvedorIO6RTD_SensorTypes Tvalue) { Text = Ttext; Value = Tvalue; }
		public override String ToString() { return Text; }
	}

	public class FenvedorIO6RTD_SensorTypeEventArgs:EventArgs {
		//Variabili
		public FenvedorIO6RTD_SensorTypes SensorType { get; set; }
		//Costruttore
		public FenvedorIO6RTD_SensorTypeEventArgs():base() { }
	}

	public class FenvedorIO6RTD_LineFreqItem {
		//Variabili
		private String Text;
		public FenvedorIO6RTD_LineFreqs Value { get; set; }

		public FenvedorIO6RTD_LineFreqItem(String Ttext, FenvedorIO6RTD_LineFreqs Tvalue) { Text = Ttext; Value = Tvalue; }
		public override String ToString() { return Text; }
	}

	public class FenvedorIO6RTD_LineFreqEventArgs:EventArgs {
		//Variabili
		public FenvedorIO6RTD_LineFreqs LineFreq { get; set; }
		//Costruttore
		public FenvedorIO6RTD_LineFreqEventArgs():base() { }
	}

	public class AIN6RTD_UnitTypeItem {
		//Variabili
		private String Text;
		public FenvedorIO6RTD_UnitTypes Value { get; set; }

		public AIN6RTD_UnitTypeItem(String Ttext, FenvedorIO6RTD_UnitTypes Tvalue) { Text = Ttext; Value = Tvalue; }
		public override String ToString() { return Text; }
	}

	public class FenvedorIO6RTD_UnitTypeEventArgs:EventArgs {
		//Variabili
		public FenvedorIO6RTD_UnitTypes UnitType { get; set; }
		//Costruttore
		public FenvedorIO6RTD_UnitTypeEventArgs():base() { }
	}

	#endregion
}
