/*
 * Holds the raw binary-input words for a device group. InputChannel takes bit Channel of Input1RAW
 * as a level, so Input1RAW 0x0004 gives 1 for channel 2.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bin
{
    [Serializable]
    public class RtuData_BinInput : DeviceDataGroup
    {
        public Int32 ChannelCount { get; set; }
        public UInt16 ChangeRAW { get; set; }
        public UInt16 Input0RAW { get; set; }
        public UInt16 Input1RAW { get; set; }

        internal int InputChannel(int Channel)
        {
            return ((this.Input1RAW & (1 << Channel)) == 0) ? 0 : 1;
        }
    }
}
