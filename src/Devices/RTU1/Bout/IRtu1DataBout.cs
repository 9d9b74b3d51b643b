/*
 * Internal data holder with an output channel count, an output array indexed by channel, and one
 * shared PWM setup.
 */
using MiscLib;
using CommunicLib.Devices.RTU.Bout;

namespace CommunicLib.Devices.RTU1.Bout
{
    interface IRtu1DataBout
    {
        int Bout_ChannelCount { get; set; }
        RtuData_BoutOne[] BoutAll { get; set; }
        RtuData_BoutPwmSetup BoutPwmSetup { get; set; }
    }
}
