/*
 * Holds the two register groups read from the device, the communication address and the master
 * values, and creates both in the constructor so each exists before any read fills it.
 */
using System.Xml.Serialization;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2761.Mag.Data;

namespace CommunicLib.Devices.EVRIVIK2761.Data
{
  internal class EVRIVIK2761Data : DeviceData_Base
  {
    #region "Properties"
    public EVRIVIK2761Data_ConfigAddr ConfigAddr { get; set; }    
    public EVRIVIK2761Data_Master Master { get; set; }
    #endregion "Properties"

    #region "Constructors"
    public EVRIVIK2761Data()
    {
      ConfigAddr = new EVRIVIK2761Data_ConfigAddr();
      Master = new EVRIVIK2761Data_Master();
    }
    #endregion "Constructors"
  }
}
