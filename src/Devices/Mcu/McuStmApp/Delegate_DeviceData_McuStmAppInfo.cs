/*
 * Callback signature that receives one DeviceData_McuStmAppInfo object.
 */
namespace CommunicLib.Devices.Mcu.McuStmApp
{
    public delegate void Delegate_DeviceData_McuStmAppInfo(DeviceData_McuStmAppInfo McuStm);
}
