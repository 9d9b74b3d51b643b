/*
 * Output setup kinds as uint codes: Normal is 0, Pwm is 1 and Servo is 2.
 */
namespace CommunicLib.Devices.RTU.Bout
{
    public enum RtuData_BoutSetups : uint
    {
        Normal = 0x00000000,
        Pwm = 0x00000001,
        Servo = 0x00000002
    }
}
