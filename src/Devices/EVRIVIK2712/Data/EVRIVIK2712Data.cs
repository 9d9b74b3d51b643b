/*
 * Holds the device's readings in two groups. Both groups are created in the constructor, so code
 * that casts Data can write their fields without checking for null.
 */
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2712.Data
{
    public class EVRIVIK2712Data : DeviceData_Base
    {
        public EVRIVIK2712Data_PortAddr PortAddr { get; set; } = null;
        public EVRIVIK2712Data_MeasureValue MeasureValue { get; set; } = null;

        public EVRIVIK2712Data()
        {
            PortAddr = new EVRIVIK2712Data_PortAddr();
            MeasureValue = new EVRIVIK2712Data_MeasureValue();
        }

    }

    #region DataGroup
    public class EVRIVIK2712Data_PortAddr : DeviceDataGroup
    {
        /// <summary>
        /// Filled by Addrees_Read from a single 16-bit register.
        /// </summary>
        public short Addr;
    }

    public class EVRIVIK2712Data_MeasureValue : DeviceDataGroup
    {
        /// <summary>
        /// Filled by Monitor_Read from two registers decoded as one big-endian float.
        /// </summary>
        public float MeasureValue;
    }

    #endregion
}
