using System.Linq;
using System.Collections.Generic;

using MiscLib;

namespace CommunicLib.Devices.BaseData
{
    /// <summary>
    /// Item data history
    /// </summary>
    public class DeviceDataHistory
    {
        /// <summary>
        /// The maximum number of samples kept; the constructor sets it to 10. Lowering it takes
        /// effect on the next Insert.
        /// </summary>
        public int HistCount { get; set; }
        /// <summary>
        /// Last value
        /// </summary>
        double ValueLast { get; set; }
        /// <summary>
        /// Values history
        /// </summary>
        List<double> ValueHist { get; set; }

        /// <summary>
        /// Zero values history
        /// </summary>
        internal void History_Clear()
        {
            ValueHist.Clear();
        }

        /// <summary>
        /// Append new value to history
        /// </summary>
        /// <param name="NewValue"></param>
        internal void Insert(double NewValue)
        {
            // ValueLast keeps the newest value even when HistCount is 0 or less and the list is
            // emptied right after the add.
            ValueLast = NewValue;
            ValueHist.Add(ValueLast);
            // Drops the oldest samples first, so the list keeps the newest HistCount values.
            // Example: with HistCount 3, inserting 1, 2, 3, 4 leaves 2, 3, 4.
            while(ValueHist.Count > HistCount) { ValueHist.RemoveAt(0); }
        }

        /// <summary>
        /// Average value of sample
        /// </summary>
        public double ValueAvg
        {
            get
            {
                double ret = double.NaN;
                if (ValueHist != null && ValueHist.Count > 0)
                {
                    ret = ValueHist.Average();
                }
                return ret;
            }
        }
        /// <summary>
        /// Maximum value of sample
        /// </summary>
        public double ValueMax
        {
            get
            {
                if (ValueHist != null && ValueHist.Count > 0)
                { return ValueHist.Max(); }
                else return double.NaN;
            }
        }
        /// <summary>
        /// Minimum value of sample
        /// </summary>
        public double ValueMin
        {
            get
            {
                if (ValueHist != null && ValueHist.Count > 0)
                { return ValueHist.Min(); }
                else return double.NaN;
            }
        }
        /// <summary>
        /// Delta from Max to Min  = Max - Min
        /// </summary>
        public double ValueDelta
        {
            get
            {
                // With an empty history both sides are NaN, so the delta is NaN too.
                return ValueMax - ValueMin;
            }
        }

        public DeviceDataHistory()
        {
            HistCount = 10;
            ValueHist = new List<double>();
        }
    }
}
