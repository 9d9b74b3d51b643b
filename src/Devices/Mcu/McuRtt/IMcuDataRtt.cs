/*
 * Contract that exposes one settable DeviceData_McuRtt property named McuRtt.
 */
namespace CommunicLib.Devices.Mcu.McuRtt
{
    public interface IMcuDataRtt
    {
        DeviceData_McuRtt McuRtt { get; set; }
    }
}
