/*
 * Callback signature that receives a channel number and one TelridorData_HR20OneMonitor.
 */
namespace CommunicLib.Devices.Telridor.HR20
{
    public delegate void Delegate_Telridor_Data_HR20OneMonitor(int Channel, TelridorData_HR20OneMonitor OneMonitor);
}
