/*
 * The same single-bit flags as the EVRIVIK3007 state values, 1 to 128; test each with a bitwise
 * AND.
 */
namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    public enum EVRIVIK3008Data_StateEnum
    {
        GpsPower = 1,
        AnteneDisconnect = 2,
        AnteneShort = 4,
        AntenePower = 8,
        PulsesActive = 16,
        DataValid = 32,
        Clocking = 64,
        Reserve = 128,
    }
}
