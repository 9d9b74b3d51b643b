/*
 * Bundles the four data groups of one EVRIVIK3008 and creates them all at construction, so the
 * device driver can fill any group without null checks.
 */
using MiscLib;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.SerialNumber;

namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    internal class EVRIVIK3008Data : DeviceData_Base
    {
        internal EVRIVIK3008Data_State    State     { get; set; }
        internal EVRIVIK3008Data_Base     Base      { get; set; }
        internal EVRIVIK3008Data_Config   Config    { get; set; }
        internal EVRIVIK3008Data_VersionSN VersionSN { get; set; }
                
        public EVRIVIK3008Data()
        {
            State = new EVRIVIK3008Data_State();
            Base = new EVRIVIK3008Data_Base();
            Config = new EVRIVIK3008Data_Config();
            VersionSN = new EVRIVIK3008Data_VersionSN();

            // MinRAW of the MCU version is set to the value McuVersionBuild produces from 3, 1 and
            // 2.
            VersionSN.McuVersion.MinRAW   = DeviceData_McuVersion.McuVersionBuild(3,1,2);
        }
    }
}
