/*
 * Holds the basic communication settings (address, raw baud-rate code, hardware configuration
 * word) and translates the raw code into a bit rate.
 */
using CommunicLib.Devices.BaseData;

#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data_ConfigBasic : DeviceDataGroup
  {
    public ushort Addr { get; set; }

    public ushort BaudrateRAW { get; set; }

    public ushort ConfigHW { get; set; }

    /// <summary>
    /// Only three raw codes are recognised: 3119 gives 38400, 3167 gives 19200 and 3263 gives 9600.
    /// Any other code, including 0, yields 0 rather than an error.
    /// </summary>
    public int Baudrate
    {
      get
      {
        int baudrate = 0;
        switch (this.BaudrateRAW)
        {
          case 3119:
            baudrate = 38400;
            break;
          case 3167:
            baudrate = 19200;
            break;
          case 3263:
            baudrate = 9600;
            break;
        }
        return baudrate;
      }
    }

    /// <summary>
    /// ConfigHW prints as four uppercase hex digits, for example 0x00A5 as 00A5.
    /// </summary>
    public override string ToString() => string.Format("A={0} Baud={1} ConfigHW={2:X4}", (object) this.Addr, (object) this.Baudrate, (object) this.ConfigHW);
  }
}
