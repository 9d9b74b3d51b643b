/*
 * Holds the settings (Channel, Mode and the three levels) and the reported State and Perc of one
 * ballast channel; ToString prints channel, mode, state and percentage on one line.
 */
using System;
using CommunicLib.Devices.BaseData;



namespace CommunicLib.Devices.GoodweET.Data
{
	[Serializable]
	public class GoodweETData_Ballast : DeviceDataGroup
	{
		#region    Dati da Hardware e Richieste
		public int Channel { get; set; }
		public enum Modes { Off = 0, On = 1, Auto = 2, }
		public Modes Mode { get; set; }
		public float LevelUp { get; set; }
		public float LevelDn { get; set; }
		public int LevelMax { get; set; }
		#endregion

		#region    Dati da Hardware e Richieste

		/// <summary>
		/// Pwm takes the next value after Error, so it is 2.
		/// </summary>
		public enum States { Wait = 0, Error = 1, Pwm, }
		public States State { get; set; }
		public int Perc { get; set; }
		#endregion



		public override string ToString()
		{
			return string.Format(
				"Ballast Channel={0} Mode={1} State={2} Perc={3}",
				Channel, Mode, State, Perc
			);
		}
	}
}
