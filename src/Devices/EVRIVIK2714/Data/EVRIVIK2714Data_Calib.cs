/*
 * Holds one calibration set as plain settable properties with no logic: two 16-bit words, one
 * 32-bit word and K/Q float pairs for T1, T2, H2, T3 and P3.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  /// <summary>
  /// EVRIVIK2714Data uses this type for both the user and the manufacturer set.
  /// </summary>
  public class EVRIVIK2714Data_Calib : DeviceDataGroup
  {
    public ushort CRCc { get; set; }

    public ushort CRCr { get; set; }

    public uint DTC { get; set; }

    public float KT1 { get; set; }

    public float QT1 { get; set; }

    public float KT2 { get; set; }

    public float QT2 { get; set; }

    public float KH2 { get; set; }

    public float QH2 { get; set; }

    public float KT3 { get; set; }

    public float QT3 { get; set; }

    public float KP3 { get; set; }

    public float QP3 { get; set; }
  }
}
