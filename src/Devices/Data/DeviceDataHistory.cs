/*
 * Keeps a sliding window of the most recent double values and reports their average, maximum,
 * minimum and spread. Insert appends a value and then drops the oldest entries until no more than
 * HistCount remain. The statistics read the current window and return NaN when it is empty.
 */
using System.Collections.Generic;
using System.Linq;

namespace CommunicLib.Devices.Data
{
    public class DeviceDataHistory
    {
        /// <summary>
        /// Defaults to 10. Lowering it trims the window only at the next Insert.
        /// </summary>
        public int HistCount { get; set; }

        double ValueLast { get; set; }
        List<double> ValueHist { get; set; }

        public DeviceDataHistory()
        {
            this.HistCount = 10;
            this.ValueHist = new List<double>();
        }

        internal void History_Clear()
        {
            this.ValueHist.Clear();
        }

        internal void Insert(double NewValue)
        {
            this.ValueLast = NewValue;

            this.ValueHist.Add(this.ValueLast);

            // Trims from the front, where the oldest values are. With HistCount 10, the 11th
            // insert removes the first value. With HistCount 0, the window ends up empty after
            // each insert.
            while(this.ValueHist.Count > this.HistCount)
            {
                this.ValueHist.RemoveAt(0);
            }
        }

        public double ValueAvg
        {
            get
            {
                double AValue = double.NaN;

                if(this.ValueHist != null && this.ValueHist.Count > 0)
                {
                    AValue = this.ValueHist.Average();
                }

                return AValue;
            }
        }

        public double ValueMax
        {
            get
            {
                if(this.ValueHist != null && this.ValueHist.Count > 0)
                {
                    double AValue = this.ValueHist.Max();
                    return AValue;
                }
                return double.NaN;
            }
        }

        public double ValueMin
        {
            get
            {
                if(this.ValueHist != null && this.ValueHist.Count > 0)
                {
                    double AValue = this.ValueHist.Min();
                    return AValue;
                }
                return double.NaN;
            }
        }

        /// <summary>
        /// NaN when the window is empty, because both operands are NaN. For values 3, 7 and 5 the
        /// result is 7 - 3 = 4.
        /// </summary>
        public double ValueDelta
        {
            get
            {
                double Delta = this.ValueMax - this.ValueMin;
                return Delta;
            }
        }
    }
}
