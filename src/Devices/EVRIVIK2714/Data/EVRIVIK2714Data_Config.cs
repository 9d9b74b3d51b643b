/*
 * Decodes a packed 16-bit SensorType word into sensor names and hardware and software version
 * numbers, and keeps the other configuration words as raw values. Each sensor property shifts and
 * masks its own bit field and maps the result to a fixed name. SensorTypeStr joins the four names,
 * and ToString adds the two version numbers.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data_Config : DeviceDataGroup
  {
    public ushort ConfigP3_B { get; set; }

    public ushort Data5 { get; set; }

    public ushort Data6 { get; set; }

    /// <summary>
    /// Bit layout used by the getters below: bits 0-3 software version, 4-7 hardware version, 8-10
    /// T1 sensor, 11 frequency, 12-13 P3 sensor, 14-15 H2 sensor.
    /// </summary>
    public ushort SensorType { get; set; }

    public ushort StateReset { get; set; }

    public string SensorTypeT1
    {
      get
      {
        string sensorTypeT1 = "";
        // Three-bit field, so values 4 to 7 fall to NoTMP; for example, SensorType 0x0312 gives
        // (0x0312 >> 8) & 7 = 3, which is MCP9804.
        switch (this.SensorType >> 8 & 7)
        {
          case 0:
            sensorTypeT1 += "TMP75";
            break;
          case 1:
            sensorTypeT1 += "TMP175";
            break;
          case 2:
            sensorTypeT1 += "TMP275";
            break;
          case 3:
            sensorTypeT1 += "MCP9804";
            break;
          default:
            sensorTypeT1 += "NoTMP";
            break;
        }
        return sensorTypeT1;
      }
    }

    public string SensorTypeH2
    {
      get
      {
        // The H2, P3 and F parts each begin with a comma separator because SensorTypeStr appends
        // them after the T1 part, which has none.
        string sensorTypeH2 = "";
        switch (this.SensorType >> 14 & 3)
        {
          case 0:
            sensorTypeH2 += ", SHT75";
            break;
          case 1:
            sensorTypeH2 += ", HYT271";
            break;
          default:
            sensorTypeH2 += ", NoRH";
            break;
        }
        return sensorTypeH2;
      }
    }

    public string SensorTypeP3
    {
      get
      {
        string sensorTypeP3 = "";
        // Field values 0 and 3 both give NoPRES; only 1 and 2 name a sensor.
        switch (this.SensorType >> 12 & 3)
        {
          case 1:
            sensorTypeP3 += ", MPL115";
            break;
          case 2:
            sensorTypeP3 += ", BMP085";
            break;
          default:
            sensorTypeP3 += ", NoPRES";
            break;
        }
        return sensorTypeP3;
      }
    }

    public string SensorTypeF
    {
      get
      {
        string sensorTypeF = "";
        // A one-bit field has exactly these two cases, so the result is never empty.
        switch (this.SensorType >> 11 & 1)
        {
          case 0:
            sensorTypeF += ", 32kHz";
            break;
          case 1:
            sensorTypeF += ", 7.3MHz";
            break;
        }
        return sensorTypeF;
      }
    }

    /// <summary>
    /// The joined text is passed to string.Format as the format string. For example, 0x4800 yields
    /// "TMP75, HYT271, NoPRES, 7.3MHz".
    /// </summary>
    public string SensorTypeStr => string.Format(this.SensorTypeT1 + this.SensorTypeH2 + this.SensorTypeP3 + this.SensorTypeF);

    /// <summary>
    /// The value is cast to int before shifting and masked to the range 0-15; for example, 0x0312
    /// gives (0x0312 &gt;&gt; 4) &amp; 15 = 1.
    /// </summary>
    public int VersionHW => (int) this.SensorType >> 4 & 15;

    public int VersionSW => (int) this.SensorType & 15;

    /// <summary>
    /// For example, 0x0312 prints "VersionHW=1 VersionSW=2 Sensors=MCP9804, SHT75, NoPRES, 32kHz".
    /// </summary>
    public override string ToString() => string.Format("VersionHW={0} VersionSW={1} Sensors={2}", (object) this.VersionHW, (object) this.VersionSW, (object) this.SensorTypeStr);
  }
}
