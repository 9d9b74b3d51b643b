/*
 * Bundles a device's configuration group and monitor group; the constructor creates both, so a new
 * instance starts with neither one null.
 */
using CommunicLib.Devices.BaseData;


namespace CommunicLib.Devices.MM.TIz.Data
{
  public class MM_TIzData : DeviceData_Base
  {
    public MM_TIzData_Config  Config { get; set; }
    public MM_TIzData_Monitor Monitor { get; set; }


    public MM_TIzData()
    {

      Config = new MM_TIzData_Config();
      Monitor = new MM_TIzData_Monitor();
    }
  }
}
