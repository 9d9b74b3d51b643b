/*
 * Register addresses for the device address and the measured value.
 */
using MiscLib;

namespace CommunicLib.Devices.MM.TIz
{
    public enum MM_TIz_Registers
    {
        Addr = 0x0300,
        MeasureValue = 0x0408,      
    }
}
