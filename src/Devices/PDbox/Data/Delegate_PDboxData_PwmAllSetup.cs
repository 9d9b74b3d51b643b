/*
 * Callback signature that receives one PDboxData_PwmAllSetup object.
 */
namespace CommunicLib.Devices.PDbox.Data
{
    public delegate void Delegate_PDboxData_PwmAllSetup(PDboxData_PwmAllSetup PwmSetup);
}
