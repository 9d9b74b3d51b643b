/*
 * Output auto modes as int codes 0 to 8: first Off and On, then the flash, wink and blink
 * patterns.
 */
namespace CommunicLib.Devices.RTU.Bout
{
    public enum RtuData_BoutAutoModes : int
    {
        Off = 0x0000,
        On = 0x0001,
        Flash = 0x0002,
        Wink = 0x0003,
        Blink = 0x0004,
        BlinkFast = 0x0005,
        BlinkFlash = 0x0006,
        BlinkLongFlash = 0x0007,
        BlinkLiving = 0x0008,
    }
}
