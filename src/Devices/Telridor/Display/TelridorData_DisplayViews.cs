/*
 * Display views numbered in order, from Main = 0 to Hart = 4.
 */
namespace CommunicLib.Devices.Telridor.Display
{
    public enum TelridorData_DisplayViews
    {
        Main = 0,
        Connection,
        Adc,
        Dallas,
        Hart,
    }
}
