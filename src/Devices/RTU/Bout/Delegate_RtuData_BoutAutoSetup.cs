/*
 * Callback signature that receives a channel number and one RtuData_BoutAutoSetup.
 */
namespace CommunicLib.Devices.RTU.Bout
{
    public delegate void Delegate_RtuData_BoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup);
}
