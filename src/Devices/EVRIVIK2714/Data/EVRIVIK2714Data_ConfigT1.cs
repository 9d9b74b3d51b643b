/*
 * Holds five raw T1 configuration words as plain properties; nothing here decodes or range-checks
 * them, so callers interpret the bits themselves.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data_ConfigT1 : DeviceDataGroup
  {
    public ushort ConfigT1 { get; set; }

    public ushort ConfigT1_B { get; set; }

    public ushort ConfigT1_C { get; set; }

    public ushort ConfigT1_H { get; set; }

    public ushort ConfigT1_L { get; set; }
  }
}
