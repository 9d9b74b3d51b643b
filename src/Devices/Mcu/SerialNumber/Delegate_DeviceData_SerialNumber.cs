/*
 * Callback signature that receives one DeviceData_SerialNumber object.
 */
namespace CommunicLib.Devices.Mcu.SerialNumber
{
    public delegate void Delegate_DeviceData_SerialNumber(DeviceData_SerialNumber SerialNumber);
}
