/*
 * Counts sent and received messages and turns the counts into a success percentage for display.
 */
using System;

namespace CommunicLib.Devices.Data
{
    [Serializable()]
    public class DeviceDataStat
    {
        public UInt32 SndCount { get; set; }
        public UInt32 RcvCount { get; set; }

        /// <summary>
        /// Returns NaN when more messages were received than sent, and also when both counts are 0,
        /// because 0/0 is NaN. For example, 9 received out of 10 sent gives 90.0.
        /// </summary>
        public double PercOK
        {
            get
            {
                if(this.RcvCount > this.SndCount)
                {
                    return double.NaN;
                }

                return 100.0 * (float)this.RcvCount / (float)this.SndCount;
            }
        }

        public string PercOK_ToString()
        {
            return string.Format("{0:0.0}%", this.PercOK);
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}={2:0.0}%", this.RcvCount, this.SndCount, this.PercOK);
        }
    }
}
