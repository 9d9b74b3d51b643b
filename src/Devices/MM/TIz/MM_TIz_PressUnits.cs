/*
 * Pressure unit codes run from 0x0001 to 0x0009, and Unknown is set apart at 0x00FF.
 */
namespace CommunicLib.Devices.MM.TIz
{
    public enum MM_TIz_PressUnits
    {
          kPa = 0x0001
        , MPa = 0x0002
        , mmH2O = 0x0003
        , mH2O = 0x0004
        , mmOIL = 0x0005
        , mOIL = 0x0006
        , bar = 0x0007
        , psi = 0x0008
        , atm = 0x0009
        , Unknown = 0x00FF
    }
}
