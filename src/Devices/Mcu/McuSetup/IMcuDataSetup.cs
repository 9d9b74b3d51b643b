/*
 * Internal contract that exposes a settable list of DeviceData_Setup entries.
 */
using System.Collections.Generic;

namespace CommunicLib.Devices.Mcu.McuSetup
{
    interface IMcuDataSetup
    {
        List<DeviceData_Setup> ListSetup { get; set; }
    }
}
