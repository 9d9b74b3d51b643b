using System;

namespace CommunicLib.Devices.Mcu.McuCsr
{
    [Serializable]
    public class DeviceRequest_McuCsr
    {
        /// <summary>
        /// Wartość rejetru McuSR.
        /// </summary>
        public UInt16 McuSR { get; set; }
    }
}
