/*
 * Holds one inverter efficiency value, which only code in this assembly can set; ToString prints
 * just that number.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_InverterComputed : DeviceDataGroup
	{
		public double INV_Efficienty { get; internal set; }



		public override string ToString()
		{
			return string.Format("{0}", INV_Efficienty);
		}
	}
}
