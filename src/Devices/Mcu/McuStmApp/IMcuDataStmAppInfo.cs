/*
 * Contract that exposes one settable DeviceData_McuStmAppInfo property named McuStmApp.
 */
namespace CommunicLib.Devices.Mcu.McuStmApp
{
    public interface IMcuDataStmAppInfo
    {
        DeviceData_McuStmAppInfo McuStmApp { get; set; }
    }
}
