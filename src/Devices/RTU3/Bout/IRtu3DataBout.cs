/*
 * Internal data holder with an output channel count, an output array indexed by channel, and one
 * shared PWM setup.
 */
using CommunicLib.Devices.RTU.Bout;
using MiscLib;

namespace CommunicLib.Devices.RTU3.Bout
{
    interface IRtu3DataBout
    {
        int Bout_ChannelCount { get; set; }
        RtuData_BoutOne[] BoutAll { get; set; }
        RtuData_BoutPwmSetup BoutPwmSetup { get; set; }
    }
}
