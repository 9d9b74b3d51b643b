/*
 * Holds three temperature readings, which GoodweETData reads once a minute, and declares the
 * delegate type used to pass them on; ToString prints all three on one line.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_Temperatures : DeviceDataGroup
	{
		public double TempAir		{ get; set; }
		public double TempModule	{ get; set; }
		public double TempRadiator	{ get; set; }



		public override string ToString()
		{
			return string.Format("AirT={0} ModuleT={1} RadiatoR={2}",
				TempAir, TempModule, TempRadiator );
		}
	}
}

namespace CommunicLib.Devices.GoodweET.Data
{
    #region DELEGATES
    public delegate void Delegate_GoodweETData_Temperatures(GoodweETData_Temperatures Temps);
    #endregion DELEGATES
}
