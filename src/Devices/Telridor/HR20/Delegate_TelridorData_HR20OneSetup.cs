/*
 * Callback signature that receives a channel number and one TelridorData_HR20OneSetup.
 */
namespace CommunicLib.Devices.Telridor.HR20
{
    public delegate void Delegate_TelridorData_HR20OneSetup(int Channel, TelridorData_HR20OneSetup OneSetup);
}
