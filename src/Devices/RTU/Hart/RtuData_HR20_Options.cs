/*
 * A single bit mask, where bit 0 of the options value marks Enabled.
 */
using MiscLib;

namespace CommunicLib.Devices.RTU.Hart
{
    public enum RtuData_HR20_Options
    {
        Enabled_Mask = 0x00000001,
    }
}
