using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuRtt
{
    [Serializable]
    public class DeviceData_McuRtt : DeviceDataGroup, IEquatable<DeviceData_McuRtt>
    {
        #region Property

        /// <summary>
        /// DateTime counter in seconds
        /// </summary>
        public UInt32 DTC
        {
            get;
            set;
        }

        /// <summary>
        /// Real Time Stamp
        /// </summary>
        public DateTime DTS
        {
            // DTC counts whole seconds from the epoch above; for example, DTC 90 gives 00:01:30 on
            // that day.
            get => new DateTime(2000, 1, 1).AddSeconds(DTC);
            // The cast drops fractional seconds, so DTS round-trips only to whole seconds.
            set => DTC = (UInt32)(value - new DateTime(2000, 1, 1)).TotalSeconds;
        }

        /// <summary>
        /// Difference between Host and Mcu Rtt
        /// </summary>
        public TimeSpan Diff
        {
            // Positive when the MCU clock is behind the host time recorded at read.
            get => GroupReadDT - DTS;
        }

        /// <summary>
        /// Mcu DateTime.Now - calculated by ignorning DateTime.Now offset
        /// </summary>
        public DateTime DeviceNow
        {
            get => DateTime.Now - Diff;
        }

        /// <summary>
        /// Maximum allowed difference between Mcu and Host Rtt in seconds
        /// </summary>
        public int MaxDiff
        {
            get;
            set;
        }

        #endregion

        public override string ToString()
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss} Diff {1}", DTS, Diff_ToString());
        }

        public string Diff_ToString()
        {
            string lS;
            if (Diff.TotalSeconds >= 0)
                lS = "+";
            else
                lS = "-";

            if (Math.Abs(Diff.TotalSeconds) < 60)
            {
                // TimeSpan custom formats never emit a sign, hence the separate prefix; -2.5 s
                // shows "-2.500".
                lS += string.Format(@"{0:s\.fff}", Diff);
            }
            else if (Math.Abs(Diff.TotalSeconds) < 3600)
            {
                lS += Diff.ToString(@"hh\:mm\:ss");
            }
            else
            {
                // Drift of an hour or more is shown only as a signed "More".
                lS += "More";
            }

            return lS;
        }

        public System.Drawing.Color Diff_BackColor()
        {
            System.Drawing.Color lC;

            // At exactly MaxDiff this is already orange, while NeedSync still returns false.
            if (Math.Abs(Diff.TotalSeconds) < MaxDiff)
                lC = System.Drawing.SystemColors.Control;
            else
                lC = System.Drawing.Color.DarkOrange;

            return lC;
        }

        public bool NeedSync()
        {
            // Data not in Readed state never needs a sync, and MaxDiff is not checked.
            if (GroupState == DeviceDataGroupStates.Readed)
            {
                // A negative MaxDiff means unset; the default 0 flags any nonzero drift.
                if (MaxDiff < 0)
                {
                    throw new NotImplementedException("Property McuRttDiffMax is not set ...");
                }

                // Same as |Diff| > MaxDiff; with MaxDiff 5, 5.0 s gives false and 5.2 s gives
                // true.
                if ((DTS - GroupReadDT).TotalSeconds > MaxDiff || (DTS - GroupReadDT).TotalSeconds < -MaxDiff)
                {
                    return true;
                }
            }

            return false;
        }

        public bool Equals(DeviceData_McuRtt OtherMcuRtt)
        {
            if (OtherMcuRtt is not null)
            {
                // Only the drift is compared, so readings taken at different times but with the
                // same drift are equal.
                return (Diff == OtherMcuRtt.Diff);
            }

            return false;
        }

    }

    /// <summary>
    /// Use DeviceData_McuRtt instead
    /// </summary>
    [Serializable]
    [Obsolete]
    public class DeviceRequest_McuRtt
    {
        /// <summary>
        /// Real Time Stamp
        /// </summary>
        public DateTime DTS
        {
            get;
            set;
        }
    }
}
