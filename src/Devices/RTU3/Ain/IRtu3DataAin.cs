/*
 * Internal data holder with an analog channel count and an input array indexed by channel.
 */
using CommunicLib.Devices.RTU.Ain;

namespace CommunicLib.Devices.RTU3.Ain
{
    interface IRtu3DataAin
    {
        int Ain_ChannelCount { get; set; }
        RTUData_AinInput[] AinAll { get; set; }
    }
}
