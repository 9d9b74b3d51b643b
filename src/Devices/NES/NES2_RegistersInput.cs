/*
 * A single input register address: UOUT at 0x0000.
 */
namespace CommunicLib.Devices.NES
{
    public enum NES2_RegistersInput : ushort
    {
        UOUT = 0x0000,

    };

}
