/*
 * Holds one PWM frequency value.
 */
using System;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.RTU.Bout
{
    [Serializable]
    public class RtuData_BoutPwmSetup : DeviceDataGroup
    {
        public UInt16 Freq { get; set; }
    }
}
