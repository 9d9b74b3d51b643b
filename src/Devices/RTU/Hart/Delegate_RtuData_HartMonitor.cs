/*
 * Callback signature that receives one RtuData_HartMonitor object.
 */
namespace CommunicLib.Devices.RTU.Hart
{
    public delegate void Delegate_RtuData_HartMonitor(RtuData_HartMonitor Monitor);
}
