/*
 * Holds the version word stored by PPUclient_Device.Version_Read, whether the device sent it as
 * one byte or two.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.PPUclient.Data
{
  public class PPUclient_Data_Version : DeviceDataGroup
  {
    public ushort Version { get; set; }
  }
}
