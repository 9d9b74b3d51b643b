/*
 * Register addresses as ushort; PrimaryValue spans 0x0009 and 0x000A, because SecondaryValue
 * starts at 0x000B.
 */
namespace CommunicLib.Devices.MeretSensor
{
    public enum MRdeviceRegisters : ushort
    {
        DeviceType = 0x0000,
        CommAddr = 0x0008,
        PrimaryValue = 0x0009,
        SecondaryValue = 0x000B,
        Sn = 0x0010,
    }
}
