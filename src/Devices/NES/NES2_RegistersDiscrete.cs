/*
 * A single discrete input address: ERR_Device at 0x0000.
 */
namespace CommunicLib.Devices.NES
{
    public enum NES2_RegistersDiscrete : ushort
    {
        ERR_Device = 0x0000,
    };

}
