/*
 * Stores a counting channel's setup, including a raw volume held in millionths. Volume derives the
 * scaled figure from it, and the text helpers format the raw and scaled values.
 */
using System;

using CommunicLib.Devices.BaseData;
using System.Globalization;

namespace CommunicLib.Devices.RTU.Bin
{
    [Serializable]
    public class RtuData_BinVolumeSetup : DeviceDataGroup
    {
        public Int32 Channel { get; set; }
        public string Text { get; set; }
        public string Unit { get; set; }
        public UInt64 VolumeRAW { get; set; }
        /// <summary>
        /// VolumeRAW 1234567 gives 1.234567.
        /// </summary>
        public double Volume { get { return (double)this.VolumeRAW / 1000000; } }
        /// <summary>
        /// Rounds to three places with the invariant culture, so 1.234567 becomes "1.235" on any
        /// machine.
        /// </summary>
        public string Volume_ToString() { return this.Volume.ToString("0.000", CultureInfo.InvariantCulture); }
        /// <summary>
        /// Returns the unscaled raw count, not Volume.
        /// </summary>
        public string Cnt_ToString()
        {
            return string.Format("{0}", this.VolumeRAW);
        }
        public UInt64 Inc { get; set; }
        public string Inc_ToString()
        {
            return string.Format("{0}", this.Inc);
        }
        public UInt64 Top { get; set; }
        public string Top_ToString()
        {
            return string.Format("{0}", this.Top);
        }
        public UInt16 Filter { get; set; }
        public override string ToString()
        {
            // Volume here uses the default format and the current culture, unrounded, unlike
            // Volume_ToString.
            return string.Format("Vol={0} Inc={1} Top={2} F={3}", this.Volume, this.Inc, this.Top, this.Filter);
        }
    }
}
