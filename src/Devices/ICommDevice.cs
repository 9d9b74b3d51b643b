/*
 * Common contracts for devices and their controls: a device exposes McuRtt_Read with a Boolean
 * result, and a control holds a Base_Device with a Buttons flag, with one variant adding a
 * channel.
 */
using CommunicLib.Devices.BaseData;
using MiscLib.FileLogs;

namespace CommunicLib.Devices
{
    public interface ICommDevice
    {
        bool McuRtt_Read();
    }


    public interface ICommDeviceControl
    {
        Base_Device CommDev { get; set; }

        bool Buttons { get; set; }

    }

    public interface ICommDeviceChannelControl : ICommDeviceControl
    {
        int Channel { get; set; }

    }

}
