/*
 * Callback signature that receives one DeviceData_Setup object.
 */
namespace CommunicLib.Devices.Mcu.McuSetup
{
    public delegate void Delegate_DeviceData_Setup(DeviceData_Setup Setup);
}
