using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.Mcu.McuCsr
{
    /// <summary>
    /// Holds the status register as one undecoded 16-bit value.
    /// </summary>
    [Serializable]
    public class DeviceData_McuCsr : DeviceDataGroup
    {
        #region Property

        /// <summary>
        /// Getter/Setter: Raw MCU register status, non-interpreted
        /// </summary>
        public UInt16 RawSR
        {
            get;
            set;
        }

        #endregion

    }
}
