/*
 * Setup value kinds numbered 0 to 5, from Boolean through Enum.
 */
using System;

namespace CommunicLib.Devices.Mcu.McuSetup
{
    public enum DeviceData_SetupTypes
    {
        Boolean = 0
        , Int16 = 1
        , Int32 = 2
        , Analog = 3
        , Single = 4
        , Enum = 5
    }
}
