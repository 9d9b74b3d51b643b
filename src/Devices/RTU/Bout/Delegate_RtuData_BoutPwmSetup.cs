/*
 * Callback signature that receives one RtuData_BoutPwmSetup object.
 */
namespace CommunicLib.Devices.RTU.Bout
{
    public delegate void Delegate_RtuData_BoutPwmSetup(RtuData_BoutPwmSetup BoutPwmSetup);
}
