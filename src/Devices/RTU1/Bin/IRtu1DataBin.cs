/*
 * Internal data holder with an input channel count and an RtuData_BinOne array, one entry per
 * channel.
 */
using MiscLib;
using CommunicLib.Devices.RTU.Bin;

namespace CommunicLib.Devices.RTU1.Bin
{
    interface IRtu1DataBin
    {
        int Bin_ChannelCount { get; set; }
        RtuData_BinOne[] BinAll { get; set; }
    }
}
