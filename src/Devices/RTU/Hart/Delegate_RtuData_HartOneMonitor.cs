/*
 * Callback signature that receives an ID and one RtuData_HartOneMonitor.
 */
namespace CommunicLib.Devices.RTU.Hart
{
    public delegate void Delegate_RtuData_HartOneMonitor(int ID, RtuData_HartOneMonitor OneMonitor);
}
