/*
 * Groups the PPUclient version and current-data groups in one DeviceData_Base. Both groups are
 * created in the constructor, so PPUclient_Device can cast Data and use them directly.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.PPUclient.Data
{
  internal class PPUclient_Data : DeviceData_Base
  {
    public PPUclient_Data_Version Version { get; set; }

    public PPUclient_Data_Current Current { get; set; }

    public PPUclient_Data()
    {
      this.Version = new PPUclient_Data_Version();
      this.Current = new PPUclient_Data_Current();
    }
  }
}
