/*
 * Pairs a caption with a 16-bit value. ToString returns only the caption, so the item displays as
 * its text, while Value exposes the number widened to uint within the range 0-65535.
 */
#nullable disable

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
  public class EVRIVIK2714Data_Config_Item
  {
    private readonly string _Caption;
    private readonly ushort _Value;

    public EVRIVIK2714Data_Config_Item(string Caption, ushort Value)
    {
      this._Caption = Caption;
      this._Value = Value;
    }

    public uint Value => (uint) this._Value;

    public override string ToString() => this._Caption;
  }
}
