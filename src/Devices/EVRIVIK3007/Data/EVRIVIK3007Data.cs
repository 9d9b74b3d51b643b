/*
 * Gathers the four data groups of one device: state, base, config, and version with serial number.
 * The constructor creates each of them, so none starts out null. The version group is created
 * before its McuVersion.MinRAW is set from DeviceData_McuVersion.McuVersionBuild(3, 1, 2), which
 * relies on that group's constructor having created McuVersion.
 */
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuVersion;


namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    class EVRIVIK3007Data : DeviceData_Base
    {
        #region constructor
        #region parameters
        internal EVRIVIK3007Data_State State { get; set; }
        internal EVRIVIK3007Data_Base Base { get; set; }
        internal EVRIVIK3007Data_Config Config { get; set; }
        internal EVRIVIK3007Data_VersionSN VersionSN { get; set; }
        #endregion //parameters
        #region properties
        #endregion //properties
        public EVRIVIK3007Data() : base() {
            State = new EVRIVIK3007Data_State();
            Base = new EVRIVIK3007Data_Base();
            Config = new EVRIVIK3007Data_Config();
            VersionSN = new EVRIVIK3007Data_VersionSN();
            VersionSN.McuVersion.MinRAW = DeviceData_McuVersion.McuVersionBuild(3, 1, 2);
        } // constructor
        #endregion
    } // class 
} // namespace
