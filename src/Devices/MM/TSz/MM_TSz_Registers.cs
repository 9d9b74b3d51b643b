/*
 * Register addresses for Addr, BaudRateID, Save2UserArea and MeasureValue.
 */
namespace CommunicLib.Devices.MM.TSz
{
    public enum MM_TSz_Registers
    {
        Addr = 0x0000,
        BaudRateID = 0x0001,
        Save2UserArea = 0x000F,
        MeasureValue = 0x0016,
    }
}
