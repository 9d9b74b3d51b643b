/*
 * Holds two raw H2 configuration words as plain properties, with no decoding or validation.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data_ConfigH2 : DeviceDataGroup
  {
    public ushort ConfigH2 { get; set; }

    public ushort ConfigH2_B { get; set; }
  }
}
