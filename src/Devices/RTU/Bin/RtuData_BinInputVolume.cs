/*
 * Holds one channel's raw input word and its 64-bit counter, and turns them into a level, a scaled
 * volume and text.
 */
using System;

using CommunicLib.Devices.BaseData;
using System.Globalization;

namespace CommunicLib.Devices.RTU.Bin
{
    [Serializable]
    public class RtuData_BinInputVolume : DeviceDataGroup
    {
        public Int32 Channel { get; set; }
        public UInt16 RAW2 { get; set; }
        /// <summary>
        /// Only bit 0 of RAW2 sets the level, so RAW2 2 reads false.
        /// </summary>
        public bool InValue { get { return ((this.RAW2 & 1) > 0); } }
        public UInt64 Cnt { get; set; }
        /// <summary>
        /// The counter is in millionths, so Cnt 2500000 gives 2.5.
        /// </summary>
        public double Volume { get { return (double)this.Cnt / 1000000; } }
        public string Volume_ToString() { return String.Format("{0:0.000}", this.Volume); }
        public string InState_ToString()
        {
            return string.Format("{0}", this.RAW2);
        }
        public string Cnt_ToString() { return Cnt.ToString(CultureInfo.InvariantCulture); }   
        public override string ToString()
        {
            return string.Format("In={0} Volume={1:0.000000}", this.RAW2, this.Volume);
        }
    }
}
