/*
 * Handler signature that receives the PWM setup, with no channel argument.
 */
namespace CommunicLib.Devices.RTU1.Bout
{
    public delegate void Delegate_Rtu1Data_BoutPwmSetup(Rtu1Data_BoutPwmSetup BoutPwmSetup);
}
