/*
 * Nine coil addresses as ushort values, 0x0000 to 0x0008, with one consecutive address for each
 * named flag.
 */
namespace CommunicLib.Devices.NES
{
    public enum NES2_RegistersCoils : ushort
    {
        ACT_RUN			= 0x0000,
        ACT_E			= 0x0001,
        ACT_U			= 0x0002,
        ACT_I			= 0x0003,
        ACR_UIerr		= 0x0004,
        ACT_KB			= 0x0005,
        ACT_TKT			= 0x0006,
        ACT_TestBat		= 0x0007,
        ACT_RESET		= 0x0008,
    };

}
