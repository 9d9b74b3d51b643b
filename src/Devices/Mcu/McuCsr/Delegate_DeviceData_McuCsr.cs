/*
 * Callback signature that receives one DeviceData_McuCsr object.
 */
namespace CommunicLib.Devices.Mcu.McuCsr
{
    public delegate void Delegate_DeviceData_McuCsr(DeviceData_McuCsr McuCsr);
}
