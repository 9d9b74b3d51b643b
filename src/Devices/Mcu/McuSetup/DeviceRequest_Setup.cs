using System;

namespace CommunicLib.Devices.Mcu.McuSetup
{
    [Serializable]
    public class DeviceRequest_Setup
    {
        /// <summary>
        /// Adres w pamięci setupu.
        /// </summary>
        public UInt16 RegStart { get; set; }
        /// <summary>
        /// Wartość do wpisania w setup.
        /// </summary>
        public Object RegValue { get; set; }
    }
}
