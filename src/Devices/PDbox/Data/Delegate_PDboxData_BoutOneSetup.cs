/*
 * Callback signature that receives a channel number and one PDboxData_BoutOneSetup.
 */
namespace CommunicLib.Devices.PDbox.Data
{
    public delegate void Delegate_PDboxData_BoutOneSetup(int Channel, PDboxData_BoutOneSetup BoutOne);
}
