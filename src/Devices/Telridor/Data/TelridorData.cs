/*
 * Holds the data model for one Telridor controller, built on Rtu1Data, and its constructor fills
 * it in. First it sets the read intervals of groups inherited from the base class. Then it creates
 * the groups specific to this controller: master monitor, holiday end, Dallas setup, serial number
 * lists and values, HR20 setup, monitor and per-channel data, modem setup and display. Last it
 * builds a table of setup register descriptors. Every group gets a GroupReadInterval, ranging from
 * four seconds for outputs and bin volumes to ten minutes for the setup registers.
 */
using System;
using System.Collections.Generic;

using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.RTU1.Data;

using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Bin;
using CommunicLib.Devices.RTU.Dallas;
using CommunicLib.Devices.RTU.EspModem;
using CommunicLib.Devices.RTU.Display;

using CommunicLib.Devices.Telridor.HR20;
using CommunicLib.Devices.Telridor.Master;

namespace CommunicLib.Devices.Telridor.Data
{
	public class TelridorData : Rtu1Data, IMcuDataSetup
	{
		public TelridorData_MasterMonitor Master { get; set; }
		public Telridor_Data_HolidayEnd Holiday { get; set; }

		public Int32 Dallas_ChannelCount { get; set; }
		public RtuData_DallasSetup DallasSetup { get; set; }
		public RtuData_DallasSN DallasAllConfSN { get; set; }
		public RtuData_DallasSN DallasAllFindSN { get; set; }
		public RtuData_DallasOneValue[] DallasAllValue { get; set; }

		public TelridorData_HR20Setup HR20Setup { get; set; }
		public TelridorData_HR20Monitor HR20Monitor { get; set; }
		public Int32 HR20_ChannelCount { get; set; }
		public TelridorData_HR20One[] HR20All { get; set; }

		public List<DeviceData_Setup> ListSetup { get; set; }

		public RtuData_Display Display { get; set; }

		public TelridorData()
		{
			// TimeSpan takes hours, minutes and seconds, so this is one minute; the same reading
			// holds below, for example (0, 0, 15) is fifteen seconds.
			McuStmApp.GroupReadInterval = new TimeSpan(0, 1, 0);
			// The minimum accepted version is built by McuVersionBuild from the pair 3 and 30
			// rather than written as a raw number.
			McuStmApp.Version.MinRAW = DeviceData_McuVersion.McuVersionBuild(3, 30);
			McuStmApp.Temp_Min = 30;
			McuStmApp.Temp_Max = 40;

			BusPower.GroupReadInterval = new TimeSpan(0, 1, 0);

			McuRtt.GroupReadInterval = new TimeSpan(0, 0, 15);
			// The same MaxDiff of 60 is set on each HR20 monitor's Master.McuRtt, so both sides
			// use one limit.
			McuRtt.MaxDiff = 60;

			McuRtcCalib.GroupReadInterval = new TimeSpan(0, 5, 0);

			Master = new TelridorData_MasterMonitor();
			Master.GroupReadInterval = new TimeSpan(0, 0, 10);

			Holiday = new Telridor_Data_HolidayEnd();
			Holiday.GroupReadInterval = new TimeSpan(0, 2, 0);

			// Base constructors run before this body in C#, so BoutAll must already hold at least
			// Bout_ChannelCount non-null entries when this loop indexes it.
			for (int ii = 0; ii < Bout_ChannelCount; ii++)
			{
				BoutAll[ii].SetupOutput.GroupReadInterval = new TimeSpan(0, 0, 4);
				BoutAll[ii].ExtSetupSupport = true;
				BoutAll[ii].ExtSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
				BoutAll[ii].AutoSetupSupport = true;
				BoutAll[ii].AutoSetup.GroupReadInterval = new TimeSpan(0, 0, 15);
			}
			// Every element of BinAll must be non-null here, or reading Volume throws.
			foreach (var bin in BinAll)
			{
				bin.Volume.GroupReadInterval = new TimeSpan(0, 0, 4);
			}
			DallasSetup = new RtuData_DallasSetup();
			DallasSetup.GroupReadInterval = new TimeSpan(0, 2, 0);

			// The two serial number lists have the same type and differ only in Type, Conf for one
			// and Find for the other.
			DallasAllConfSN = new RtuData_DallasSN();
			DallasAllConfSN.Type = RtuData_Dallas_SNTypes.Conf;

			DallasAllFindSN = new RtuData_DallasSN();
			DallasAllFindSN.Type = RtuData_Dallas_SNTypes.Find;

			// The count is assigned before the array is sized from it; changing
			// Dallas_ChannelCount later does not resize DallasAllValue.
			Dallas_ChannelCount = 8;
			DallasAllValue = new RtuData_DallasOneValue[Dallas_ChannelCount];
			for (Int32 ii = 0; ii < Dallas_ChannelCount; ii++)
			{
				DallasAllValue[ii] = new RtuData_DallasOneValue();
				// Each value carries its own array index as Channel, 0 to 7, so it still
				// identifies its slot when passed around alone.
				DallasAllValue[ii].Channel = ii;
			}

			HR20Setup = new TelridorData_HR20Setup();
			HR20Setup.GroupReadInterval = new TimeSpan(0, 2, 0);

			HR20Monitor = new TelridorData_HR20Monitor();
			HR20Monitor.GroupReadInterval = new TimeSpan(0, 0, 30);

			// Sixteen HR20 channels; as with Dallas, the array length is fixed here and does not
			// follow later changes to HR20_ChannelCount.
			HR20_ChannelCount = 16;
			HR20All = new TelridorData_HR20One[HR20_ChannelCount];
			for (Int32 ii = 0; ii < HR20_ChannelCount; ii++)
			{
				HR20All[ii] = new TelridorData_HR20One();

				// Setup and monitor of one channel share the same Channel index, but setup is read
				// every five minutes and monitor every thirty seconds.
				HR20All[ii].OneSetup.Channel = ii;
				HR20All[ii].OneSetup.GroupReadInterval = new TimeSpan(0, 5, 0);

				HR20All[ii].OneMonitor.Channel = ii;
				HR20All[ii].OneMonitor.GroupReadInterval = new TimeSpan(0, 0, 30);
			}

			EspModemSetup = new RtuData_EspModemSetup();
			EspModemSetup.GroupReadInterval = new TimeSpan(0, 5, 0);

			Display = new RtuData_Display();
			Display.GroupReadInterval = new TimeSpan(0, 0, 10);

			// Each entry describes one register by RegStart and RegType; Enum entries add Pairs
			// that map raw values to captions, Int16 entries have none. The register numbers are
			// not contiguous: 32 to 38, 48 to 50, 54 to 56, then 60 and 63.
			ListSetup = new List<DeviceData_Setup>()
			{
				new DeviceData_Setup() { Name = "TEMP_MODE", Caption = "Temp Mode", Description = "Sposob urcenia cielovej teploty VV.", RegStart = 32, RegType = DeviceData_SetupTypes.Enum, Pairs = new List<DeviceData_EnumPair>()
					{
						new DeviceData_EnumPair() { Value = 0, Caption = "Nezamrzna teplota" },
						new DeviceData_EnumPair() { Value = 1, Caption = "Konstantna teplota" },
						new DeviceData_EnumPair() { Value = 2, Caption = "Teplota podla ekvitermickej krivky" }
					}
				},
				new DeviceData_Setup() { Name="TEMP_CONST_WANTED", Caption="Temp Const Wanted", Description="Cielova teplota VV pri konstanetnej cielovej teplote.", RegStart = 33, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="TEMP_HYST", Caption="Temp Hysteresis", Description="Teplota hysterezie.", RegStart = 34, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="TEMP_OUT_HI", Caption="Temp Out Hi", Description="Vonkajsia teplota pre vypocet ekvitermickej krivky. Ak je aktualna teplota nad tuto hranicu, kurenie je blokovane.", RegStart = 35, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="TEMP_VV_HI", Caption="Temp VV Hi", Description="Teplota VV odpovedajuca pri vonkajsej teplote HI.", RegStart = 36, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="TEMP_OUT_LO", Caption="Temp Out Lo", Description="Vonkajsia teplota pre vypocet ekvitermickej krivky.", RegStart = 37, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="TEMP_VV_LO", Caption="Temp VV Lo", Description="Teplota VV odpovedajuca pri vonkajsej teplote LO.", RegStart = 38, RegType = DeviceData_SetupTypes.Int16 },

				new DeviceData_Setup() { Name="PUMP_MODE", Caption="Pump Mode", Description="Mod cinnosti obehoveho cerpadla.", RegStart = 48, RegType = DeviceData_SetupTypes.Enum, Pairs = new List<DeviceData_EnumPair>()
					{
						new DeviceData_EnumPair() { Value = 0, Caption = "Off" },
						new DeviceData_EnumPair() { Value = 1, Caption = "On" },
						new DeviceData_EnumPair() { Value = 2, Caption = "Auto"},
						new DeviceData_EnumPair() { Value = 3, Caption = "Controler" },
					}
				},
				new DeviceData_Setup() { Name="PUMP_TEMP", Caption="Pump Temp", Description="Teplota VV nad ktorou bude spustene obehove cerpadlo v rezime Auto.", RegStart = 49, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="PUMP_FALLING_TIME", Caption="Pump Falling Time", Description="Dobehovy cas obehoveho cerpadla.", RegStart = 50, RegType = DeviceData_SetupTypes.Int16 },

				new DeviceData_Setup() { Name="BOJLER_TEMP_LO", Caption="Bojler Temp Lo", Description="Teplota vody v bojleri pod ktorou sa zapne ohrev vody.", RegStart = 54, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="BOJLER_TEMP_HI", Caption="Bojler Temp Hi", Description="Teplota vody v bojleri nad ktorou sa vypne ohrev vody.", RegStart = 55, RegType = DeviceData_SetupTypes.Int16 },
				new DeviceData_Setup() { Name="BOJLER_TEMP_VV", Caption="Bojler Temp Telridor", Description="Teplota VV pouzita pre ohrev vody v bojleri.", RegStart = 56, RegType = DeviceData_SetupTypes.Int16 },

				new DeviceData_Setup() { Name="MAIN_MODE", Caption="Main Mode", Description="Hlavny mod cinnosti riadenia kotla", RegStart = 60, RegType = DeviceData_SetupTypes.Enum, Pairs = new List<DeviceData_EnumPair>()
					{
						new DeviceData_EnumPair() { Value = 0, Caption = "All Off" },
						new DeviceData_EnumPair() { Value = 1, Caption = "Kurenie" },
						new DeviceData_EnumPair() { Value = 2, Caption = "Ohrev vody" },
						new DeviceData_EnumPair() { Value = 3, Caption = "Kurenie a ohrev vody" }
					}
				},

				new DeviceData_Setup() { Name="SOURCE_MODE", Caption="Source Mode", Description="Zdroj poziadavky na zapnutie kotla pre kurenie.", RegStart = 63, RegType = DeviceData_SetupTypes.Enum, Pairs = new List<DeviceData_EnumPair>()
					{
						new DeviceData_EnumPair() { Value = 0, Caption = "Off" },
						new DeviceData_EnumPair() { Value = 1, Caption = "On" },
						new DeviceData_EnumPair() { Value = 2, Caption = "HR20 some valve over 20%" }
					}
				}
			};

			// This runs after the initializer, so every entry listed above gets ten minutes;
			// entries added to ListSetup later keep whatever interval they were given.
			foreach (DeviceData_Setup item in ListSetup)
			{
				item.GroupReadInterval = new TimeSpan(0, 10, 0);
			}
		}
	}
}
