/*
 * Contract to read STM app info, write a new work mode, and write an int CSR value.
 */
using MiscLib;
using CommunicLib.Devices.Mcu.McuWorkMode;

namespace CommunicLib.Devices.Mcu.McuStmApp
{
    public interface IMcuStmAppInfo
    {
        bool McuStmApp_Read();
        bool McuWorkMode_Write(DeviceData_McuWorkModes NewWorkMode);
        bool McuCsr_Write(int RegValue);
    }
}
