using CommunicLib.Devices.BaseData;
using System;

namespace CommunicLib.Devices.Dalretra3.Data
{
    /// <summary>
    /// Marked serializable, so renaming or retyping members changes the stored form of saved or
    /// transferred records.
    /// </summary>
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
        /// <summary>
        /// Signed 16-bit, so the target temperature can go below zero.
        /// </summary>
        public Int16 TempWanted { get; set; }
        public UInt16 OutputLimit { get; set; }

        public override string ToString()
        {
            // The summary prints OutputLimit under the label "Value"; target temperature, terminal
            // and channels are left out.
            return string.Format("Ballast Mode={0} State={1} Value={2}", Mode, State, OutputLimit);
        }

    }
}
