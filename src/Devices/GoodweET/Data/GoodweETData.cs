/*
 * Gathers all data groups of one device into a single object. The constructor creates every group,
 * gives each its own GroupReadInterval and adds two ballast channel entries, so all group
 * properties are non-null right after construction.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.RTU;
using System;
using System.Collections.Generic;

namespace CommunicLib.Devices.GoodweET.Data
{
	public class GoodweETData : RtuData_Base
	{
		#region    Gruppi Dati Hardware ModBus
		public GoodweETData_DeviceInfo DeviceInfo { get; set; }
		public GoodweETData_Panels Panels { get; set; }
		public GoodweETData_InverterGrid InverterGrid { get; set; }
		public GoodweETData_Loads Loads { get; set; }
		public GoodweETData_Temperatures Temperatures { get; set; }
		public GoodweETData_WorkEnergy Energy { get; set; }
		public GoodweETData_Meter Meter { get; set; }
		public GoodweETData_InverterComputed InverterComputed { get; set; }
		#endregion

		public List<GoodweETData_Ballast> ListBallast {  get; set; }




		/// <summary>
		/// The intervals run from 4 s for McuRtt and 6 s for Meter up to 15 min for DeviceInfo.
		/// McuRtt is not created here, so the base class must already have set it when this body
		/// runs.
		/// </summary>
		public GoodweETData()
		{


			McuRtt.GroupReadInterval = new TimeSpan (0, 0, 4);
			McuRtt.MaxDiff = 60;

			DeviceInfo = new GoodweETData_DeviceInfo () { GroupReadInterval = new TimeSpan (0, 15, 0) };

			Panels = new GoodweETData_Panels();
			Panels.GroupReadInterval = new TimeSpan(0, 0, 20);

			InverterGrid = new GoodweETData_InverterGrid();
			InverterGrid.GroupReadInterval = new TimeSpan(0, 0, 20);

			Loads = new GoodweETData_Loads();
			Loads.GroupReadInterval = new TimeSpan(0, 0, 20);

			Temperatures = new GoodweETData_Temperatures();
			Temperatures.GroupReadInterval = new TimeSpan(0, 1, 0);

			Energy = new GoodweETData_WorkEnergy();
			Energy.GroupReadInterval = new TimeSpan(0, 0, 15);

			Meter = new GoodweETData_Meter();
			Meter.GroupReadInterval = new TimeSpan(0, 0, 6);

			InverterComputed = new GoodweETData_InverterComputed();
			InverterComputed.GroupReadInterval = new TimeSpan(0, 1, 0);


			// Two channels, 0 and 1, start in Auto with LevelMax 100, and each has LevelUp set
			// above LevelDn (200/150 and 300/200).
			ListBallast = new List<GoodweETData_Ballast>()
			{
				new GoodweETData_Ballast() { Channel = 0, LevelUp = 200, LevelDn = 150, LevelMax = 100, Mode = GoodweETData_Ballast.Modes.Auto },
				new GoodweETData_Ballast() { Channel = 1, LevelUp = 300, LevelDn = 200, LevelMax = 100, Mode = GoodweETData_Ballast.Modes.Auto },
			};

		}

	}
}
