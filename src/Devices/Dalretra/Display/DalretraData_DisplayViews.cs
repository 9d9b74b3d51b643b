/*
 * Display views numbered in order, from Main = 0 to HR20 = 4.
 */
namespace CommunicLib.Devices.Dalretra.Display
{
    public enum DalretraData_DisplayViews
    {
        Main = 0,
        Connection,
        Adc,
        Dallas,
        HR20,
    }
}
