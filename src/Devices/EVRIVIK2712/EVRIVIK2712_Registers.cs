/*
 * Register addresses for the EVRIVIK2712, typed UInt16 to match the 16-bit bus address width.
 */
using System;

namespace CommunicLib.Devices.EVRIVIK2712
{
    public enum EVRIVIK2712_Registers : UInt16
    {
        Address = 1,

        Measure_Primary = 32,

        MOB_REG_MCU_WORKMODE = 1024,

        Disp_Test = 1026,
    }
}
