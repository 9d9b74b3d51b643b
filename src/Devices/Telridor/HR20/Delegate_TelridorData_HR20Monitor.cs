/*
 * Callback signature that receives one TelridorData_HR20Monitor object.
 */
namespace CommunicLib.Devices.Telridor.HR20
{
    public delegate void Delegate_TelridorData_HR20Monitor(TelridorData_HR20Monitor Monitor);
}
