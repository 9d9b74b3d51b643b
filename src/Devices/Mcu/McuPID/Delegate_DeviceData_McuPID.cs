/*
 * Callback signature that receives one DeviceData_McuPID object.
 */
namespace CommunicLib.Devices.Mcu.McuPID
{
    public delegate void Delegate_DeviceData_McuPID(DeviceData_McuPID McuPID);
}
