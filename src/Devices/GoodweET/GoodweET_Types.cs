/*
 * Request codes for the solar inverter device and its Modbus register addresses.
 */
namespace CommunicLib.Devices.GoodweET
{
    #region ENUMS

    /// <summary>
    /// Request codes run from None at 0 and each adds one, so DeviceLogLevel is 12.
    /// </summary>
    public enum Solar_Device_RequestTypes : int
    {
        None = 0,
        DeviceInfo_Read,
        Panels_Read,
        InverterGrid_Read,
        Loads_Read,
        Meter_Read,
        Temperatures_Read,
        Ballast_Refresh,
        Ballast_Mode,
        Ballast_Levelup,
        Ballast_Leveldn,
        Ballast_LevelMax,
        DeviceLogLevel
    }


    public enum GoodweET_Registers : ushort
    {
        ModbusProtocolVersion = 0x88B8, // 35000.ModbusProtocolVersion,1,Unit:/,R,,,0 

        RTC_Yrs_Mon = 0x891C, // 35100 
        RTC_Day_Hrs,          // 35101 
        RTC_Min_Sec,          // 35102 

        /// <summary>
        /// These continue from RTC_Min_Sec at 35102, so PV1_Voltage, PV1_Current and PV1_Power are
        /// 35103, 35104 and 35105 (0x891F to 0x8921).
        /// </summary>
        PV1_Voltage,
        PV1_Current,
        PV1_Power,
        PV_Mode = 0x892F,

        GridR_Voltage = 0x8931,

        Load_R_Power = 0x895C,

        AirTemperature = 0x8966,
        WarningCode = 0x8971,
        SafetyCountry = 0x8972,
        WorkMode = 0x8973,
        OperationMode = 0x8974,
        ErrorMessage = 0x8975,

        /// <summary>
        /// These energy totals sit two addresses apart (0x8977, 0x8979, 0x897B, 0x897D, 0x897F),
        /// leaving the addresses between them unnamed.
        /// </summary>
        PV_EnergyTotal = 0x8977,
        PV_EnergyDay = 0x8979,
        INV_EnergyTotal = 0x897B,
        INV_FeedingTotalHour = 0x897D,
        INV_EnergySellDay = 0x897F,
        INV_EnergyBuyTotal = 0x8980,
        INV_EnergyBuyDay = 0x8982,

        INV_LoadTotal = 0x8983,
        INV_EnergyLoadDay = 0x8985,

        ComMode = 0x8CA0,
    }
    #endregion ENUMS

}
