/*
 * Internal contract that inherits the McuRtt property from IMcuDataRtt and adds four events: STM
 * app info, RTC calibration, bus power and output setup.
 */
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.RTU.BusPower;
using CommunicLib.Devices.RTU.Bout;
using MiscLib;
using CommunicLib.Devices.RTU;

namespace CommunicLib.Devices.RTU1
{
    /// <summary>
    /// An implementer must provide the inherited McuRtt property as well as all four events below.
    /// </summary>
    interface IRtu1Data : IMcuDataRtt
    {
        event CommunicLib.Devices.Mcu.McuStmApp.Delegate_DeviceData_McuStmAppInfo Event_Data_McuStmApp;
        event Delegate_DeviceData_McuRtcCalib Event_Data_McuRtcCalib;
        event Delegate_RtuData_BusPower Event_Data_BusPower;
        event Delegate_RtuData_BoutSetupOutput Event_Data_BoutSetupOutput;
    }
}
