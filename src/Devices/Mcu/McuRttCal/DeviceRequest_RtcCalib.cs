/*
 * Carries one signed 16-bit RTC calibration value as a serializable request.
 */
using System;

namespace CommunicLib.Devices.Mcu.McuRttCal
{
    [Serializable]
    public class DeviceRequest_RtcCalib
    {

        public short RTC_Cal { get; set; }

    }
}
