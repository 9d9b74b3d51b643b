/*
 * Pairs a serial number with an MCU version and creates both in the constructor. Neither is null
 * when the panel calls SN.ToString or McuVersion.NeedReplace, or when EVRIVIK3007Data sets
 * McuVersion.MinRAW right after construction.
 */
using MiscLib.Conversion;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.SerialNumber;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    public class EVRIVIK3007Data_VersionSN : DeviceDataGroup
    {
        #region properties
        public DeviceData_SerialNumber SN { get; set;  }
        public DeviceData_McuVersion3 McuVersion { get; set; }
        #endregion //properties
        #region constructor
        public EVRIVIK3007Data_VersionSN() : base() {
            SN = new DeviceData_SerialNumber();
            McuVersion = new DeviceData_McuVersion3();
        } // constructor
        #endregion //constructor
    }
}
