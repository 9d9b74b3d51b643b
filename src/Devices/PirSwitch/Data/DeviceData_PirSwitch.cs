/*
 * Defines the data model for the PIR switch device: an RTU data record that holds MCU application
 * info, RTC calibration data and a master data group.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.RTU;
using System;
using System.Xml.Serialization;

namespace CommunicLib.Devices.PirSwitch.Data
{
    public class PirSwitchData : RtuData_Base
    {
        public DeviceData_McuStmAppInfo McuStmApp { get; set; }

        public DeviceData_McuRtcCalib McuRtcCalib { get; set; }

        public PirSwitchData_Master Master { get; set; }

        public PirSwitchData()
        {
            // Only Master is created here; McuStmApp and McuRtcCalib stay null until something
            // assigns them.
            Master = new PirSwitchData_Master();
        }
    }

    [Serializable]
    public class PirSwitchData_Master : DeviceDataGroup
    {
    }
}
