/*
 * Callback signature that receives one TelridorData_MasterMonitor object.
 */
namespace CommunicLib.Devices.Telridor.Master
{
    public delegate void Delegate_TelridorData_MasterMonitor(TelridorData_MasterMonitor MasterMonitor);
}
