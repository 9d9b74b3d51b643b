/*
 * Holds the settings and status of a switched fan channel as a serializable data group, with a
 * handler delegate type. Its enums have the same names and values as the inverter fan ones but are
 * separate types, so one cannot be assigned to the other without a cast.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.Dalretra3.Data
{
    [Serializable]
    public class Dalretra3Data_SwitchFanSetup : DeviceDataGroup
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

        public Dalretra3Data_SwitchFan_Mode Mode { get; set; }
        public Dalretra3Data_SwitchFan_States State { get; set; }
        public UInt16 TaskState { get; set; }

        public override string ToString()
        {
            return string.Format("SwitchFan Mode={0} State={1}", Mode, State);
        }

    }
}
namespace CommunicLib.Devices.Dalretra3.Data
{
	public delegate void Delegate_Dalretra_SwitchFanSetup (Dalretra3Data_SwitchFanSetup SwitchFanSetup);

	public enum Dalretra3Data_SwitchFan_Mode
	{
		Off = 0,
		On,
		Auto
	}

	public enum Dalretra3Data_SwitchFan_States
	{
		Start = 10,
		Output_Min = 20,
		Output_UnderStart = 21,
		Output_Medium = 30,
		Output_Max = 40,
		/// <summary>
		/// Unknown sits at 0xFFFF, well apart from the stepped states, so it never collides with
		/// them.
		/// </summary>
		Unknown = 0xFFFF,
	}
}
