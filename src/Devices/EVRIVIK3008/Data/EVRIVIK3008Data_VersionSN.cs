/*
 * Groups the serial number and MCU version that SnRead parses from one register read.
 */
using MiscLib;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.SerialNumber;

namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    public class EVRIVIK3008Data_VersionSN : DeviceDataGroup
    {
        internal DeviceData_McuVersion   McuVersion { get; set; }
        internal DeviceData_SerialNumber SN         { get; set; }
                
        public EVRIVIK3008Data_VersionSN()
        {
            // The McuVersion3 instance is created here so that SnRead can set Major, Minor and
            // Build directly.
            McuVersion = new DeviceData_McuVersion3();
            SN = new DeviceData_SerialNumber();
        }
    }
}
