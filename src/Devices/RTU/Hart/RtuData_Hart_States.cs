/*
 * Four ushort state codes, 0 to 3: Start, Reading, OK and Error.
 */
using MiscLib;


namespace CommunicLib.Devices.RTU.Hart
{
    public enum RtuData_Hart_States : ushort
    {
        Start = 0,
        Reading = 1,
        OK = 2,
        Error = 3,
    }
}
