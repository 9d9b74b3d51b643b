/*
 * Stores one binary input's setup: label, unit, filter and the 64-bit Inc and Top values, with
 * text helpers for those two values.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bin
{
    [Serializable]
    public class RtuData_BinSetup : DeviceDataGroup
    {
        public Int32 Channel { get; set; }
        public string Text { get; set; }
        public string Unit { get; set; }
        public UInt16 Filter { get; set; }
        public UInt64 Inc { get; set; }
        public UInt64 Top { get; set; }
        public string Inc_ToString()
        {
            return string.Format("{0}", this.Inc);
        }
        public string Top_ToString()
        {
            return string.Format("{0}", this.Top);
        }
        public override string ToString()
        {
            // Text and Unit are left out, so Inc 10, Top 500, Filter 3 gives "Inc=10 Top=500 F=3".
            return string.Format("Inc={0} Top={1} F={2}", this.Inc, this.Top, this.Filter);
        }
    }
}
