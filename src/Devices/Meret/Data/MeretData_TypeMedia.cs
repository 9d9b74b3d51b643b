/*
 * Measured media kinds: Unknown is 0, Pressure is 1 and Temperature is 2.
 */
namespace CommunicLib.Devices.Meret.Data
{
    public enum MeretData_TypeMedia
    {
          Unknown = 0
        , Pressure = 1
        , Temperature = 2
    }
}
