/*
 * Four int state codes, 0 to 3: Start, Reading, OK and Error.
 */
using MiscLib;


namespace CommunicLib.Devices.Telridor.HR20
{
    public enum TelridorData_HR20_States
    {
        Start = 0,
        Reading = 1,
        OK = 2,
        Error = 3,
    }
}
