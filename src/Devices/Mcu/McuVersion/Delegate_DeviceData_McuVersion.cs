/*
 * Callback signature that receives one DeviceData_McuVersion object.
 */
namespace CommunicLib.Devices.Mcu.McuVersion
{
    public delegate void Delegate_DeviceData_McuVersion(DeviceData_McuVersion McuVersion);
}
