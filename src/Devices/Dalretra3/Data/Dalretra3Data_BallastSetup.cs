/*
 * Holds the settings and current status of a ballast control channel as a serializable data group.
 * It also declares a delegate type that hands such an object to a handler, and the enums its mode
 * and state take.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.Dalretra3.Data
{
    [Serializable]
    public class Dalretra3Data_BallastSetup : DeviceDataGroup
    {
        /// <summary>
        /// ID терминала для передачи
        /// </summary>
        public UInt16 Terminal { get; set; }
        /// <summary>
        /// Индекс канала для измерения
        /// </summary>
        public int ChannelMeasure { get; set; }
        /// <summary>
        /// Индекс канала для управления
        /// </summary>
        public int ChannelOutput { get; set; }

        public Dalretra3Data_Ballast_Modes Mode { get; set; }
        public Dalretra3Data_Ballast_States State { get; set; }
        public UInt16 TaskState { get; set; }
        public Int16 TempWanted { get; set; }
        public UInt16 OutputLimit { get; set; }

        public override string ToString()
        {
            // The output limit is printed under the label Value, e.g. "Ballast Mode=Auto
            // State=Output_Active Value=500".
            return string.Format("Ballast Mode={0} State={1} Value={2}", Mode, State, OutputLimit);
        }

    }
}
namespace CommunicLib.Devices.Dalretra3.Data
{
	public delegate void Delegate_Dalretra3_BallastSetup (Dalretra3Data_BallastSetup BallastSetup);

	/// <summary>
	/// The members are unnumbered, so Off, On and Auto take 0, 1 and 2.
	/// </summary>
	public enum Dalretra3Data_Ballast_Modes
	{
		Off,
		On,
		Auto,
	}

	public enum Dalretra3Data_Ballast_States
	{
		Start = 10,
		Output_Min = 20,
		Output_Active = 30,
		Output_InverterMax = 42,
	}
}
