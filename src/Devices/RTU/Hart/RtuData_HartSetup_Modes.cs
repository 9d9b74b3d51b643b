/*
 * Setup mode as a ushort value: Off is 0 and On is 1.
 */
using MiscLib;

namespace CommunicLib.Devices.RTU.Hart
{
    public enum RtuData_HartSetup_Modes : ushort
    {
        Off = 0,
        On = 1,
    }

}
