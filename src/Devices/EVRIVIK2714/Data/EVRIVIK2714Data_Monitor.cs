/*
 * Holds the latest monitor readings as public fields with no logic: raw byte pairs, a float value,
 * a C-suffixed float and an int for each of T1, T2 and H2, plus two dew-point doubles.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data_Monitor : DeviceDataGroup
  {
    public byte T1a;
    public byte T1b;
    public byte H2a;
    public byte H2b;
    public byte T2a;
    public byte T2b;
    public byte Ea;
    public byte Eb;
    public float T1;
    public float T1C;
    public int T1E;
    public float T2;
    public float T2C;
    public int T2E;
    public float H2;
    public float H2C;
    public int H2E;
    public double DewPoint;
    public double DewPointC;
  }
}
