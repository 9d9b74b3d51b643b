/*
 * Callback signature that receives one PDboxData_SmallMuxAll object.
 */
namespace CommunicLib.Devices.PDbox.Data
{
    public delegate void Delegate_PDboxData_SmallMuxAll(PDboxData_SmallMuxAll SmallMux);
}
