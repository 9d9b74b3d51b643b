/*
 * Holds the setup values of one ballast as a serializable device data group, and gives a short
 * text form of it.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Dalretra.Data
{
    [Serializable]
    public class Dalretra1Data_BallastSetup : DeviceDataGroup
    {
        public UInt16 Terminal { get; set; }
        public Int32 ChannelMeasure { get; set; }
        public Int32 ChannelOutput { get; set; }
        public UInt16 Mode { get; set; }

        public Dalretra1Data_BallastStates State { get; set; }

        public UInt16 TaskState { get; set; }
        public Int16 TempWanted { get; set; }

        // Теоретический выход балласта
        public UInt16 OutputLimit { get; set; }

        #region Overrides and other

        public override string ToString()
        {
            // Only OutputLimit and State are printed, so two setups that differ only in their
            // other properties give the same text.
            return string.Format("Ballast Value={0} State={1}", OutputLimit, State);
        }

        #endregion
    }
}
