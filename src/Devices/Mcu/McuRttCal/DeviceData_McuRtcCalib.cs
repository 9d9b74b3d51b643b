/*
 * Stores a signed 16-bit RTC calibration value as a serializable data group and prints it as
 * RtcCal=value.
 */
using System;
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuRttCal {
    [Serializable]
    public class DeviceData_McuRtcCalib : DeviceDataGroup {
        public Int16 RTC_Cal { get; set; }

        public override String ToString() {
            return String.Format( "RtcCal={0}", RTC_Cal );
        }
    }
}
