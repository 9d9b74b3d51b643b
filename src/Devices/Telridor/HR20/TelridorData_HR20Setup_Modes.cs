/*
 * Setup mode as a ushort value: Off is 0 and On is 1.
 */
using MiscLib;

namespace CommunicLib.Devices.Telridor.HR20
{
    public enum TelridorData_HR20Setup_Modes : ushort
    {
        Off = 0,
        On = 1,
    }

}
