/*
 * Carries one requested MCU work mode as a serializable request object.
 */
using System;

namespace CommunicLib.Devices.Mcu.McuWorkMode
{
    [Serializable]
    public class DeviceRequest_McuWorkMode
    {
        public DeviceData_McuWorkModes Mode { get; set; }
    }
}
