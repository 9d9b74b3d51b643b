namespace CommunicLib.Devices.EVRIVIK2714
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK2714; unlike the other maps this one starts at 0.
    /// </summary>
    public enum EVRIVIK2714_Registers
    {
        /// <summary>
        /// Teplota
        /// </summary>
        Temp1 = 0,

        /// <summary>
        /// Rh senzor, lze i vybrat PM1
        /// </summary>
        Humi2 = 1,

        /// <summary>
        /// Teplota vzorku, lze i vybrat PM2
        /// </summary>
        Temp2 = 2,

        /// <summary>
        /// Chyby senzoru
        /// </summary>
        Errors = 3,

        /// <summary>
        /// Počet chyb sezoru
        /// </summary>
        ErrCnt = 4,

        /// <summary>
        /// Adresa
        /// </summary>
        Addr = 8,

        /// <summary>
        /// Rychlost komunikace
        /// </summary>
        Baudrate = 9,

        /// <summary>
        /// Konfigurace
        /// </summary>
        ConfigHW = 10,

        /// <summary>
        /// konfigurace T1
        /// </summary>
        ConfigT1 = 11,

        /// <summary>
        /// Konfigurace T1 - B-konstanta
        /// </summary>
        ConfigT1_B = 12,

        /// <summary>
        /// Konfigurace T1 - C-Konstanta
        /// </summary>
        ConfigT1_C = 13,

        /// <summary>
        /// Konfigurace T1 - Theta pomocná hodnota
        /// </summary>
        ConfigT1_H = 14,

        /// <summary>
        /// Konfigurace T1 - Theta pomocná hodnota
        /// </summary>
        ConfigT1_L = 15,


        /// <summary>
        /// Konfigurace H2
        /// </summary>
        ConfigH2 = 16,

        /// <summary>
        /// Temperature dependent time constant of humidity sensor
        /// </summary>
        ConfigH2_B = 17,

        /// <summary>
        /// Konfigurace P3
        /// </summary>
        ConfigP3 = 18,


        /// <summary>
        /// Reserved registers; keep the numbers so later addresses stay in place.
        /// </summary>
        Res14 = 20,
        Res15 = 21,

        /// <summary>
        /// Typ senzoru
        /// </summary>
        SensorType = 22,

        /// <summary>
        /// Stav
        /// </summary>
        State = 23,


        /// <summary>
        /// User calibration block; each K and Q constant spans two registers, so the addresses step
        /// by 2.
        /// </summary>
        CalibUser_CRC = 40,
        CalibUser_Res = 41,
        CalibUser_DT = 42,

        /// <summary>
        /// Calibration constants run from 44 to 62 in steps of 2; address 43 is left unused.
        /// </summary>
        CalibUser_T3K = 44,
        CalibUser_T3Q = 46,
        CalibUser_P3K = 48,
        CalibUser_P3Q = 50,
        CalibUser_T2K = 52,
        CalibUser_T2Q = 54,
        CalibUser_H2K = 56,
        CalibUser_H2Q = 58,
        CalibUser_T1K = 60,
        CalibUser_T1Q = 62,

        /// <summary>
        /// Manufacturer block mirrors the user block at an offset of 64, e.g. T1K is 60 + 64 = 124.
        /// </summary>
        CalibManufaturer_CRC = 104,
        CalibManufacturer_Res = 105,
        CalibManufacturer_DT = 106,

        CalibManufacturer_T3K = 108,
        CalibManufacturer_T3Q = 110,
        CalibManufacturer_P3K = 112,
        CalibManufacturer_P3Q = 114,
        CalibManufacturer_T2K = 116,
        CalibManufacturer_T2Q = 118,
        CalibManufacturer_H2K = 120,
        CalibManufacturer_H2Q = 122,
        CalibManufacturer_T1K = 124,
        CalibManufacturer_T1Q = 126,
    }
}
