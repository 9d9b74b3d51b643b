/*
 * Callback signature that receives one DeviceData_McuRtt object.
 */
namespace CommunicLib.Devices.Mcu.McuRtt
{
    public delegate void Delegate_DeviceData_McuRtt(DeviceData_McuRtt Rtt);
}
