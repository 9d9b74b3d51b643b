/*
 * Internal contract that combines the inherited McuRtt property with a settable McuRtcCalib
 * property for RTC calibration data.
 */
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.Mcu.McuRtt;
using MiscLib;

namespace CommunicLib.Devices.RTU3
{
    interface IRtu3Data : IMcuDataRtt
    {
        DeviceData_McuRtcCalib McuRtcCalib { get; set; }
    }
}
