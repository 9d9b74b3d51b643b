/*
 * Single-bit state flags from 1 to 128 that fit in one byte; test each with a bitwise AND.
 */
namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    public enum EVRIVIK3007Data_StateValue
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
