/*
 * Callback signature that receives one RtuData_HartSetup object.
 */
namespace CommunicLib.Devices.RTU.Hart
{
    public delegate void Delegate_RtuData_HartSetup(RtuData_HartSetup Data);
}
