/*
 * Handler signature taking a channel index and that channel's extended PWM setup.
 */
namespace CommunicLib.Devices.RTU1.Bout
{
    public delegate void Delegate_Rtu1Data_BoutExtSetup(int Channel, Rtu1Data_BoutExtSetup ExtSetup);
}
