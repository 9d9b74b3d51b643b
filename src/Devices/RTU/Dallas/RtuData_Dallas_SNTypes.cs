/*
 * Serial-number kinds: None is 0, Conf is 1 and Find is 2.
 */
namespace CommunicLib.Devices.RTU.Dallas
{
    public enum RtuData_Dallas_SNTypes
    {
        None = 0,
        Conf = 1,
        Find = 2,
    }

}
