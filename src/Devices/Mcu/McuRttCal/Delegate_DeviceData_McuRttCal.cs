/*
 * Callback signature that receives one DeviceData_McuRtcCalib object.
 */
namespace CommunicLib.Devices.Mcu.McuRttCal
{
    public delegate void Delegate_DeviceData_McuRtcCalib(DeviceData_McuRtcCalib Data);
}
