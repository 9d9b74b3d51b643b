/*
 * Callback signature that receives a channel number and one RtuData_BoutExtSetup.
 */
namespace CommunicLib.Devices.RTU.Bout
{
    public delegate void Delegate_RtuData_BoutExtSetup(int Channel, RtuData_BoutExtSetup ExtSetup);
}
