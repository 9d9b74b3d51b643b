using System;
using System.Drawing;

using MiscLib;

using CommunicLib.Properties;

//Group Data is set of data on device

namespace CommunicLib.Devices.BaseData
{
    /// <summary>
    /// Item Data - represent Group of Data like: Adc_Measured;    Relay_Status;   Power_kWh; ...
    /// </summary>
    [Serializable]
    public class DeviceDataGroup
    {
        /// <summary>
        /// Only GroupStateSet and GroupNowRead write this; GroupState exposes it read-only.
        /// </summary>
        private DeviceDataGroupStates _GroupState;

        /// <summary>
        /// Refresh time for current data group on device, example "0": refresh on demand only, "00:00:01": refresh every second.
        /// </summary>
        public TimeSpan GroupReadInterval { get; set; }
        /// <summary>
        /// Current group state
        /// </summary>
        public DeviceDataGroupStates GroupState { get { return _GroupState; } }
        /// <summary>
        /// True when the last state set changed the group state
        /// </summary>
        public bool GroupStateChange { get; internal set; }
        /// <summary>
        /// Last successfully read from device
        /// </summary>
        public DateTime GroupReadDT { get; set; }
        /// <summary>
        /// Intervall from last cucesfull read
        /// </summary>
        public TimeSpan GroupReadAge
        {
            get { return DateTime.Now - GroupReadDT; }
        }
        /// <summary>
        /// Communication statistics for group read
        /// </summary>
        public DeviceDataStat Stat { get; set; }
        /// <summary>
        /// Image of current group state
        /// </summary>
        public Image StateImage
        {
            get 
            {
                Image ret = null;
                // NeedRead has no case, so the image is null in that state.
                switch (GroupState)
                {
                    case DeviceDataGroupStates.Readed: { ret = Resources.State_OK; } break;
                    case DeviceDataGroupStates.NotReaded: { ret = Resources.State_Error; } break;
                    case DeviceDataGroupStates.Unknown: { ret = Resources.State_None; } break;
                }
                return ret;
            }
        }

        /// <summary>
        /// Check is group read now need
        /// </summary>
        /// <returns></returns>
        public bool GroupReadNeed()
        {
            // An interval of zero means on demand only, so then only the NeedRead state triggers a
            // read. Example: with a 1 s interval and the last read 1.2 s ago, this gives true.
            bool ret = (GroupReadInterval > new TimeSpan(0))&&(GroupReadAge >= GroupReadInterval);
            // NeedRead forces a read whatever the interval or age.
            if (GroupState == DeviceDataGroupStates.NeedRead) ret = true;
            return ret;
        }
        /// <summary>
        /// Set New Group State
        /// </summary>
        /// <param name="NewState"></param>
        public void GroupStateSet(DeviceDataGroupStates NewState)
        {
            // Recomputed on every call, so it reflects only the most recent set and not any
            // earlier change.
            GroupStateChange = (NewState != _GroupState);
            _GroupState = NewState;
        }
        /// <summary>
        /// Set New Group State and set time
        /// </summary>
        /// <param name="NewState"></param>
        /// <param name="DTS"></param>
        public void GroupStateSet(DeviceDataGroupStates NewState, DateTime DTS)
        {
            GroupStateSet(NewState);
            // The time is stored for every state passed in, while only Readed increments RcvCount.
            GroupReadDT = DTS;
            switch (NewState)
            {
                case DeviceDataGroupStates.Readed: { Stat.RcvCount++; } break;
                default: { } break;
            }
        }
        /// <summary>
        /// Set state and time with Now
        /// </summary>
        /// <param name="NewState"></param>
        public void GroupStateNow(DeviceDataGroupStates NewState)
        {
            GroupStateSet(NewState, DateTime.Now);
        }

        [Obsolete("Use GroupStateSet(GroupStateNow)")]
        public void GroupNowState(DeviceDataGroupStates NewState)
        {
            GroupStateNow(NewState);
        }

        public void GroupNowRead()
        {
            // This bypasses GroupStateSet, so GroupStateChange keeps its previous value.
            _GroupState = DeviceDataGroupStates.NeedRead;
        }

        //Create new Device Data Group
        public DeviceDataGroup()
        {
            _GroupState = DeviceDataGroupStates.Unknown;
            // The fixed past date makes GroupReadAge large, so a group with a nonzero interval is
            // due on its first check.
            GroupReadDT = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            GroupReadInterval = new TimeSpan(0);
            Stat = new DeviceDataStat();
        }
    }
}
