using CommunicLib.Devices.Data;
using System;

namespace CommunicLib.Devices.RTU1.Bout
{
    [Serializable()]
    public class Rtu1Data_BoutPwmSetup : DeviceDataGroup
    {
        /// <summary>
        /// Frequency is limited to 0–65535 by UInt16. The setup control shows this value.
        /// </summary>
        public UInt16 Freq { get; set; }
    }
}
