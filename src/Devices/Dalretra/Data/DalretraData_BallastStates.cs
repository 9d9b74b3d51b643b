/*
 * Ballast states; numbering skips 2, so ValueTickout is 3.
 */
namespace CommunicLib.Devices.Dalretra.Data
{
    public enum DalretraData_BallastStates
    {
        Start = 0,
        Wait,
        ValueTickout = 3,
        TemperatureLimit,
        OutputInverterMax
    }
}
