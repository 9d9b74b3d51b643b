using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.Dalretra3.Data
{
    /// <summary>
    /// Marked serializable like the ballast record. It holds the same terminal and channel fields
    /// but no target temperature or output limit.
    /// </summary>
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
            // The summary shows only mode and state; terminal, channels and task state are
            // omitted.
            return string.Format("InvFan Mode={0} State={1}", Mode, State);
        }

    }
}
