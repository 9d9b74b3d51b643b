/*
 * Callback signature that receives a channel number and one PDboxData_PwmOneOutput.
 */
namespace CommunicLib.Devices.PDbox.Data
{
    public delegate void Delegate_PDboxData_PwmOneOutput(int Channel, PDboxData_PwmOneOutput PwmOutput);
}
