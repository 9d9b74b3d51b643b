using System;
namespace CommunicLib.Devices.BaseData
{
    /// <summary>
    /// group statistics, using for calculate link quato
    /// </summary>
    [Serializable]
    public class DeviceDataStat
    {
        /// <summary>
        /// Send count
        /// </summary>
        public uint SndCount { get; set; }
        /// <summary>
        /// Receive count, Send must be greater or egual to Receive
        /// </summary>
        public uint RcvCount { get; set; }

        /// <summary>
        /// Quality as percentage of responses to queries.
        /// </summary>
        public double PercOK
        {
            get
            {
                // More replies than sends gives NaN instead of a percentage above 100.
                if (RcvCount > SndCount) { return double.NaN; }
                // Example: 9 replies to 10 sends gives 90.0. With no sends and no replies, 0/0
                // gives NaN.
                return 100.00 * RcvCount / SndCount;
            }
        }
        /// <summary>
        /// PercOK as text 99.9%. Example PercOK_ToString = string.Format("{0:0.0}%", PercOK);
        /// </summary>
        public string PercOK_ToString()
        {
            return (string.Format("{0:0.0}%", PercOK));
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}={2:0.0}%", RcvCount, SndCount, PercOK);
        }
    }
}
