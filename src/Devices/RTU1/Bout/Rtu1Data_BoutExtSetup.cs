/*
 * Data group holding one output's PWM limits, speed and tick. ToString leaves out Channel and the
 * group state, and shows the four PWM values as raw numbers.
 */
using CommunicLib.Devices.Data;
using System;

namespace CommunicLib.Devices.RTU1.Bout
{
    [Serializable()]
    public class Rtu1Data_BoutExtSetup : DeviceDataGroup
    {
        public int Channel { get; set; }
        public UInt16 PwmMin { get; set; }
        public UInt16 PwmMax { get; set; }
        public UInt16 PwmSpeed { get; set; }
        public UInt32 PwmOutTick { get; set; }

        public override string ToString()
        {
            return string.Format("PwmMin={0} PwmMax={1} PwmSpeed={2} PwmOutTick={3}",
                               this.PwmMin, this.PwmMax, this.PwmSpeed, this.PwmOutTick);
        }
    }
}
