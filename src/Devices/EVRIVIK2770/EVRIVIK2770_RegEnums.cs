using System;

namespace CommunicLib.Devices.EVRIVIK2770
{
    /// <summary>
    /// Register groups the device reads and writes, taken from EVRIVIK2770_Registers; each _Len is
    /// the group's register count.
    /// </summary>
    public enum Work_Reg : UInt16
    {
        PortAddrConfig = EVRIVIK2770_Registers.MOB_REG_ADDR, PortAddrConfig_Len = 1,
        PortSpeedConfig = EVRIVIK2770_Registers.MOB_REG_SPEEDID, PortSpeedConfig_Len = 1,
        PortParityConfig = EVRIVIK2770_Registers.MOB_REG_PARITYID, PortParityConfig_Len = 1,
        VersionReg = EVRIVIK2770_Registers.MOB_REG_FW_MAJOR, VersionReg_Len = 3,
        SnConfig = EVRIVIK2770_Registers.MOB_REG_SERIALNUM0, SnConfig_Len = 4,
        SensorType = EVRIVIK2770_Registers.MOB_REG_BIN_SENSOR_TYPE, SensorType_Len = 1,
        RunMode = EVRIVIK2770_Registers.MOB_REG_RTU_MODE, RunMode_Len = 1,
        BinAll = EVRIVIK2770_Registers.MOB_REG_BIN_SINGLE_INPUTS, BinAll_Len = 1,
        RttReg = EVRIVIK2770_Registers.MOB_REG_RTT_HI, RttReg_Len = 2,
        BoutAll = EVRIVIK2770_Registers.MOB_REG_BOUT, BoutAll_Len = 1,
        SensorInvert = EVRIVIK2770_Registers.MOB_REG_BIN_INVERT, SensorInvert_Len = 1,
        CounterBase = EVRIVIK2770_Registers.MOB_REG_CNT0_HIHI,
        LedsAll = EVRIVIK2770_Registers.MOB_REG_LED_MODE_A, Led0 = EVRIVIK2770_Registers.MOB_REG_LED_MODE_A,
        WorkModeReg = EVRIVIK2770_Registers.MOB_REG_MCU_WORKMODE, WorkModeReg_Len = 1,
        AvrCsrReg = EVRIVIK2770_Registers.MBO_REG_MCU_CSR, AvrCsrReg_Len = 1,
        NfcInfoBase = EVRIVIK2770_Registers.MOB_REG_NFC_POWER, NfcInfo_Len = 4,
        NfcPower = EVRIVIK2770_Registers.MOB_REG_NFC_POWER,
        NfcUid = EVRIVIK2770_Registers.MBS_REG_NFC_UID,
    }

    /// <summary>
    /// Registers of one counter value (a UInt64, most significant word first); also the stride
    /// between channels.
    /// </summary>
    public enum Bin_Reg : UInt16
    {
        All = 4,
    }

    /// <summary>
    /// Offsets of the counter blocks from Work_Reg.CounterBase: volume 80, increment 112, top 160.
    /// </summary>
    public enum Counter_Reg : UInt16
    {
        Volume = EVRIVIK2770_Registers.MOB_REG_CNT0_HIHI - EVRIVIK2770_Registers.MOB_REG_CNT0_HIHI,
        Increment = EVRIVIK2770_Registers.MOB_REG_INC0_HIHI - EVRIVIK2770_Registers.MOB_REG_CNT0_HIHI,
        Top = EVRIVIK2770_Registers.MOB_REG_TOP0_HIHI - EVRIVIK2770_Registers.MOB_REG_CNT0_HIHI,
    }
}
