/*
 * Bit masks, tested with a bitwise AND: bit 0 is Enabled and bit 1 is SyncEnabled.
 */
using MiscLib;

namespace CommunicLib.Devices.Telridor.HR20
{
    public enum TelridorData_HR20_Options
    {
        Enabled_Mask = 0x0001,
        SyncEnabled_Mask = 0x0002,
    }
}
