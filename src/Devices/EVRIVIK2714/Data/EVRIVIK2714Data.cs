/*
 * Bundles all data groups of one EVRIVIK2714 device into a single DeviceData_Base object: live
 * monitor readings, four configuration groups and two calibration sets of the same type.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data : DeviceData_Base
  {
    public EVRIVIK2714Data_Monitor Monitor { get; set; }

    public EVRIVIK2714Data_ConfigBasic ConfigBasic { get; set; }

    public EVRIVIK2714Data_ConfigT1 ConfigT1 { get; set; }

    public EVRIVIK2714Data_ConfigH2 ConfigH2 { get; set; }

    public EVRIVIK2714Data_Config Config { get; set; }

    public EVRIVIK2714Data_Calib CalibUser { get; set; }

    public EVRIVIK2714Data_Calib CalibManufaturer { get; set; }

    /// <summary>
    /// Creates every group up front, so a new instance has no null group; CalibUser and
    /// CalibManufaturer are separate instances of one calibration type.
    /// </summary>
    public EVRIVIK2714Data()
    {
      this.Monitor = new EVRIVIK2714Data_Monitor();
      this.ConfigBasic = new EVRIVIK2714Data_ConfigBasic();
      this.ConfigT1 = new EVRIVIK2714Data_ConfigT1();
      this.ConfigH2 = new EVRIVIK2714Data_ConfigH2();
      this.Config = new EVRIVIK2714Data_Config();
      this.CalibUser = new EVRIVIK2714Data_Calib();
      this.CalibManufaturer = new EVRIVIK2714Data_Calib();
    }
  }
}
