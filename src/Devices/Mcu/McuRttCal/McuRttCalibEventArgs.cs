/*
 * Event data carrying an RTC calibration record, which is a new instance by default rather than
 * null.
 */
using System;

using CommunicLib.Devices.Common;

namespace CommunicLib.Devices.Mcu.McuRttCal
{
    public class McuRttCalibEventArgs:EventArgs
    {
        public DeviceData_McuRtcCalib McuRtcCalib { get; set; } = new DeviceData_McuRtcCalib();
    }
}
