/*
 * Holds an MCU work mode, which only code in this assembly can set, and shows it as the mode's
 * default string form.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuWorkMode
{
    public class DeviceData_McuWorkMode : DeviceDataGroup
    {
        public DeviceData_McuWorkModes Mode { get; internal set; }

        public override string ToString()
        {
            return String.Format("{0}", Mode);
        }
    }
}
