/*
 * Holds an EVRIVIK3106 device's data in three groups: the bus address, the serial line speed and
 * the MCU firmware version. The constructor creates each group, so none is null after
 * construction.
 */
using System.Windows.Forms;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.EVRIVIK3106.Data
{
  #region  Device Data: EVRIVIK3106Data
    public class EVRIVIK3106Data : BaseData.DeviceData_Base
    {
      // SetupComm
        public EVRIVIK3106Data_SetupComm      SetupComm       { get; set; }

      // SetupCommParam
        public EVRIVIK3106Data_SetupCommParam SetupCommParam  { get; set; }

      // Device
        public DeviceData_McuVersion3 McuVersion { get; set; }

        public EVRIVIK3106Data() : base()
        {
            SetupComm = new EVRIVIK3106Data_SetupComm();
            SetupCommParam = new EVRIVIK3106Data_SetupCommParam();
            
            // Only the version gets a starting value: MinRAW is set to what McuVersionBuild
            // returns for 3, 0, 0.
            McuVersion = new DeviceData_McuVersion3() { MinRAW = DeviceData_McuVersion.McuVersionBuild(3, 0, 0) };
        }
    } // EVRIVIK3106Data
  #endregion

} // CommunicLib.Devices.EVRIVIK3106.Data
