/*
 * Callback signature that receives one DeviceData_McuAvrAppInfo object.
 */
namespace CommunicLib.Devices.Mcu.McuAvrApp
{
    public delegate void Delegate_DeviceData_McuAvrInfo(DeviceData_McuAvrAppInfo McuAvrInfo);
}
