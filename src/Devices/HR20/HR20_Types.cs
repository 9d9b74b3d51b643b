/*
 * Register map of the HR20 unit, with its mode codes, error bits, timer temperature levels and a
 * step-progress callback in the data namespace. Identity, clock fields, temperatures, valve and
 * control values take 0x0000 to 0x0011. Parameters start at 0x0100, timers at 0x0200, and firmware
 * version and MCU status sit at 0x0400 and 0x0401.
 */
namespace CommunicLib.Devices.HR20
{
    #region ENUMS

    public enum HR20_Registers : ushort
    {
        ID = 0x0000,
        DateTime_Year = 0X0001,
        DateTime_Month = 0X0002,
        DateTime_Day = 0X0003,
        DateTime_Hour = 0X0004,
        DateTime_Minute = 0X0005,
        DateTime_Second = 0X0006,
        Mode = 0X0007,
        TempWanted = 0X0008,
        TempMeasure = 0X0009,

        Valve = 0X000A,

        BattMeasure = 0X000B,
        ControlErrors = 0X000C,
        ControlIsum = 0X000D,
        ControlModeWindow = 0X000E,
        ControlRAW = 0X000F,

        McuCsr2 = 0X0010,
        OverTempTime = 0X0011,
        /// <summary>
        /// Param00 is 0x0100 and each following parameter adds one, ending with Param38 at 0x0126.
        /// </summary>
        Param00 = 0x0100,
        Param01,
        Param02,
        Param03,
        Param04,
        Param05,
        Param06,
        Param07,
        Param08,
        Param09,

        Param10,
        Param11,
        Param12,
        Param13,
        Param14,
        Param15,
        Param16,
        Param17,
        Param18,
        Param19,

        Param20,
        Param21,
        Param22,
        Param23,
        Param24,
        Param25,
        Param26,
        Param27,
        Param28,
        Param29,

        Param30,
        Param31,
        Param32,
        Param33,
        Param34,
        Param35,
        Param36,
        Param37,
        Param38,

        Timer00 = 0x0200, // 8x8=64 po 7 registrech yyyy,mm,dd,HH,MM (bez SS) + Na
        /// <summary>
        /// Timer00 to Timer07 are 0x0200 to 0x0207. Timer77 is set on its own at 0x0277, so the
        /// digits in each timer name match its hex offset from 0x0200.
        /// </summary>
        Timer01,
        Timer02,
        Timer03,
        Timer04,
        Timer05,
        Timer06,
        Timer07,

        Timer77 = 0x0277,

        VersionFW = 0x0400,
        McuCsr = 0x0401,
    }

    #endregion ENUMS
}

namespace CommunicLib.Devices.HR20.Data
{
    #region ENUMS

    /// <summary>
    /// Delete is 0xFF, apart from the 0 and 1 modes.
    /// </summary>
    public enum HR20_Data_Modes : ushort
    {
        Manual = 0x00,
        Automatic = 0x01,
        Delete = 0xFF,
    }

    /// <summary>
    /// Each member is one distinct bit of a byte, so a combined value such as 0x88 holds both
    /// CTL_ERR_BATT_LOW and CTL_ERR_MOTOR.
    /// </summary>
    public enum HR20_Data_Errors : ushort
    {
        CTL_ERR_BATT_LOW      = 0x80,
        CTL_ERR_BATT_WARNING  = 0x40,
        CTL_ERR_NA_5   = 0x20,
        CTL_ERR_NA_4   = 0x10,
        CTL_ERR_MOTOR         = 0x08,
        CTL_ERR_MONTAGE       = 0x04,
        CTL_ERR_NA_1   = 0x02,
        CTL_ERR_NA_0  = 0x01,
    }

    /// <summary>
    /// Temperature levels rise from 0 for FrostProt to 3 for SuperComfort.
    /// </summary>
    public enum HR20Data_Timer_TempTypes : int
    {
        FrostProt = 0,
        EnergySave = 1,
        Comfort = 2,
        SuperComfort = 3,
    }


    #endregion ENUMS

    #region DELEGATES
    /// <summary>
    /// Reports progress as the current step out of a total count.
    /// </summary>
    public delegate void Delegate_Xml2Dbs_Step(int Step, int Count);
    #endregion DELEGATES
}
