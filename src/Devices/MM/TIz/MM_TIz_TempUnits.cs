/*
 * Temperature unit codes 0x81 and 0x82, which do not overlap pressure codes 1 to 9.
 */
namespace CommunicLib.Devices.MM.TIz
{
    public enum MM_TIz_TempUnits
    {
        Celzia = 0x0081,
        Faran = 0x0082,
        Unknown = 0x00FF
    }
}
