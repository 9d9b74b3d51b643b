/*
 * Callback signature that receives one MM_TSzData_Monitor object.
 */
namespace CommunicLib.Devices.MM.TSz.Data
{
    public delegate void Delegate_MM_TSzData_Monitor(MM_TSzData_Monitor Data);
}
