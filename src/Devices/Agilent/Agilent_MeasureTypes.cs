/*
 * Enumerates measurement kinds; Unknown is value 0, so it is the default.
 */
namespace CommunicLib.Devices.Agilent
{
    public enum Agilent_MeasureTypes
    {
        Unknown,
        DCV,
        DCI
    }
}
