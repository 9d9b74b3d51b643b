using System;

namespace CommunicLib.Devices.EVRIVIK2770.Data
{
    /// <summary>
    /// Counter registers the counter writes go to: the counter values themselves (channel 0;
    /// channel n is 4n further) and the filters.
    /// </summary>
    public enum EVRIVIK2770Data_RegAddrs : UInt16
    {
        ResetCounterVolume = EVRIVIK2770_Registers.MOB_REG_CNT0_HIHI,
        ResetCounterIncrement = EVRIVIK2770_Registers.MOB_REG_INC0_HIHI,
        ResetCounterTop = EVRIVIK2770_Registers.MOB_REG_TOP0_HIHI,
        CounterFilter = EVRIVIK2770_Registers.MOB_REG_FILTER0,
    }

    public enum EVRIVIK2770Data_RegCounts : UInt16
    {
        ResetCounterVolume = 4,
        ResetCounterIncrement = 4,
        ResetCounterTop = 4,
        CounterFilter = 1,
    }
}
