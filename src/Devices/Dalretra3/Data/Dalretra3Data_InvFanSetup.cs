/*
 * Holds the settings and status of an inverter fan channel as a serializable data group, with a
 * handler delegate type and enums for its mode and state. It has the same shape as the ballast
 * setup but carries no temperature or output-limit values.
 */
using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.Dalretra3.Data
{
    [Serializable]
    public class Dalretra3Data_InvFanSetup : DeviceDataGroup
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

        public Dalretra3Data_InvFan_Mode Mode { get; set; }
        public Dalretra3Data_InvFan_States State { get; set; }
        public UInt16 TaskState { get; set; }

        public override string ToString()
        {
            // Only mode and state are printed, e.g. "InvFan Mode=On State=Output_Medium"; channels
            // and task state are left out.
            return string.Format("InvFan Mode={0} State={1}", Mode, State);
        }

    }
}
namespace CommunicLib.Devices.Dalretra3.Data
{
	public delegate void Delegate_Dalretra_InvFanSetup (Dalretra3Data_InvFanSetup InvFanSetup);

	public enum Dalretra3Data_InvFan_Mode
	{
		Off = 0,
		On,
		Auto
	}

	public enum Dalretra3Data_InvFan_States
	{
		Start = 10,
		Output_Min = 20,
		Output_UnderStart = 21,
		Output_Medium = 30,
		Output_Max = 40,
		Unknown = 0xFFFF,
	}
}
