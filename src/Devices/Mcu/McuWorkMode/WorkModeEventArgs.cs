/*
 * Event data carrying a work mode value that any caller can set.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuWorkMode
{
    public class WorkModeEventArgs : EventArgs
    {
        public DeviceData_McuWorkModes Mode { get; set; }
    }
}
