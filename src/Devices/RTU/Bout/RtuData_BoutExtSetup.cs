/*
 * Holds one output channel's extended PWM limits, speed and tick count.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bout
{
    [Serializable]
    public class RtuData_BoutExtSetup : DeviceDataGroup
    {
        public Int32 Channel { get; set; }
        public UInt16 PwmMin { get; set; }
        public UInt16 PwmMax { get; set; }
        public UInt16 PwmSpeed { get; set; }
        public UInt32 PwmOutTick { get; set; }
        public override string ToString()
        {
            // Channel is left out of this text.
            return string.Format("PwmMin={0} PwmMax={1} PwmSpeed={2} PwmOutTick={3}", this.PwmMin, this.PwmMax, this.PwmSpeed, this.PwmOutTick);
        }
    }
}
