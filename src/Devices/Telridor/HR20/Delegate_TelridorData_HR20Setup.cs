/*
 * Callback signature that receives one TelridorData_HR20Setup object.
 */
namespace CommunicLib.Devices.Telridor.HR20
{
    public delegate void Delegate_TelridorData_HR20Setup(TelridorData_HR20Setup Data);
}
