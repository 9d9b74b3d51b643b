/*
 * Tracks the read and write state of one block of device data, the time it was last read, and a
 * send/receive tally. Callers record results through GroupStateSet or GroupStateNow, which stamp
 * the time and count successful reads in Stat. GroupReadNeed then uses GroupReadInterval and the
 * current state to decide whether the block is due for another read. GroupNowRead forces a read by
 * setting NeedRead. Device data classes such as the door-light and RTU1 output groups derive from
 * it.
 */
using CommunicLib.Properties;
using System;
using System.Drawing;

namespace CommunicLib.Devices.Data
{
    [Serializable()]
    public class DeviceDataGroup
    {
        /// <summary>
        /// Backing field; outside the class it changes only through GroupStateSet, GroupStateNow,
        /// its obsolete wrapper, and GroupNowRead.
        /// </summary>
        DeviceDataGroupStates _GroupState;

        public TimeSpan GroupReadInterval { get; set; }

        public DeviceDataGroupStates GroupState
        {
            get { return _GroupState; }
        }

        /// <summary>
        /// True when the last GroupStateSet call changed the state; each call overwrites it, and
        /// GroupNowRead leaves it untouched.
        /// </summary>
        public Boolean GroupStateChange { get; internal set; }
        public DateTime GroupReadDT { get; set; }

        public TimeSpan GroupReadAge
        {
            // Measured against local DateTime.Now, so a group still holding the constructor's
            // year-2000 stamp reports a very large age.
            get { return DateTime.Now - this.GroupReadDT; }
        }

        public DeviceDataStat Stat { get; set; }

        /// <summary>
        /// Only Readed and NotReaded have an image; every other state returns null.
        /// </summary>
        public Image StateImage
        {
            get
            {
                Image RE = null;
                switch(this.GroupState)
                {
                    case DeviceDataGroupStates.Readed:
                        RE = Resources.State_OK;
                        break;
                    case DeviceDataGroupStates.NotReaded:
                        RE = Resources.State_Error;
                        break;
                }
                return RE;
            }
        }

        /// <summary>
        /// A read is due when a positive interval has passed since GroupReadDT, or when the state
        /// is NeedRead. For example, an interval of 5 s with the last read 7 s ago returns true. A
        /// zero interval turns off the time check and leaves only NeedRead.
        /// </summary>
        public bool GroupReadNeed()
        {
            if(this.GroupReadInterval > new System.TimeSpan(0))
            {
                if(this.GroupReadAge >= this.GroupReadInterval)
                {
                    return true;
                }
            }

            if(this.GroupState == DeviceDataGroupStates.NeedRead)
                return true;

            return false;
        }

        public DeviceDataGroup()
        {
            this._GroupState = DeviceDataGroupStates.Unknown;
            // The old timestamp makes the first GroupReadNeed call with a positive interval return
            // true.
            this.GroupReadDT = new System.DateTime(2000, 01, 01, 0, 0, 0, 0);
            this.GroupReadInterval = new System.TimeSpan(0);
            this.Stat = new DeviceDataStat();
        }

        public void GroupStateSet(DeviceDataGroupStates NewState)
        {
            this.GroupStateChange = (NewState != this._GroupState) ? true : false;
            this._GroupState = NewState;
        }

        public void GroupStateSet(DeviceDataGroupStates NewState, DateTime DTS)
        {
            this.GroupStateSet(NewState);
            this.GroupReadDT = DTS;

            // Only a Readed result increments RcvCount; SndCount is not changed here.
            switch(NewState)
            {
                case DeviceDataGroupStates.Readed:
                    this.Stat.RcvCount += 1;
                    break;
            }
        }

        public void GroupStateNow(DeviceDataGroupStates NewState)
        {
            this.GroupStateSet(NewState, System.DateTime.Now);
        }

        [Obsolete("Use GroupStateSet(GroupStateNow)")]
        public void GroupNowState(DeviceDataGroupStates NewState)
        {
            this.GroupStateNow(NewState);
        }

        /// <summary>
        /// Sets NeedRead directly, so GroupReadNeed keeps returning true until a later
        /// GroupStateSet replaces the state.
        /// </summary>
        public void GroupNowRead()
        {
            this._GroupState = DeviceDataGroupStates.NeedRead;
        }
    }
}
