using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.Dalretra3.Data
{
    /// <summary>
    /// Serializable on/off fan record with the same terminal, channel, mode, state and task state
    /// layout as the variable-speed fan record.
    /// </summary>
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
            // Only mode and state appear here, so two records that differ in terminal or channels
            // print alike.
            return string.Format("SwitchFan Mode={0} State={1}", Mode, State);
        }

    }
}
