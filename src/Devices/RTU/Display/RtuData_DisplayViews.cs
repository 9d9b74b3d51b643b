/*
 * Display view codes 0 to 4: Main, Connection, Adc, Dallas and Hart.
 */
namespace CommunicLib.Devices.RTU.Display
{
    public enum RtuData_DisplayViews
    {
        Main = 0
        , Connection = 1
        , Adc = 2
        , Dallas = 3
        , Hart = 4
    }
}
