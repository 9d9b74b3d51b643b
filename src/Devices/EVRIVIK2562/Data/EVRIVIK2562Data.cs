using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.EVRIVIK2562.Data
{
    public class EVRIVIK2562Data : DeviceData_Base
    {
        /// <summary>
        /// Adds no members; it only gives EVRIVIK2562 a distinct data type.
        /// </summary>
        public EVRIVIK2562Data() : base()
        {
        }
    }
}
