/*
 * Callback signature that receives one RtuData_BusPower object.
 */
namespace CommunicLib.Devices.RTU.BusPower
{
    public delegate void Delegate_RtuData_BusPower(RtuData_BusPower Data);
}
