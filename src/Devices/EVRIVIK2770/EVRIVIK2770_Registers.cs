/*
 * Gives every EVRIVIK2770 register its bus address. Modbus registers hold 16 bits each, so wider
 * values span consecutive addresses. The firmware version takes three registers, the serial number
 * four, and each counter, increment and top value four, with the HIHI word at the lowest address
 * and LOLO at the highest. The counter, increment and filter blocks run back to back from 80 to
 * 151. The top block follows at 160, and the LED, work-mode and NFC registers lie far above.
 */
using System;

namespace CommunicLib.Devices.EVRIVIK2770
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK2770; UInt16 matches the 16-bit address width.
    /// </summary>
    public enum EVRIVIK2770_Registers : UInt16
    {
        MOB_REG_ADDR = 1, //// Adresa stanice v RS485
        MOB_REG_SPEEDID = 2, //// Identifikace rychlosti

        MOB_REG_PARITYID = 3, //// Identifikace parity

        /// <summary>
        /// Major, minor and build sit at consecutive addresses, so one three-register read starting
        /// at 12 returns all three in that order.
        /// </summary>
        MOB_REG_FW_MAJOR = 12,  //// Číslo verze SW
        MOB_REG_FW_MINOR = 13,  //// Číslo verze SW
        MOB_REG_FW_BUILD = 14,  //// Číslo verze SW

        /// <summary>
        /// The serial number fills the four consecutive registers 19 to 22; read four registers
        /// from 19 to get it whole.
        /// </summary>
        MOB_REG_SERIALNUM0 = 19, //// Sériové číslo 1/4
        MOB_REG_SERIALNUM1 = 20, //// Sériové číslo 2/4
        MOB_REG_SERIALNUM2 = 21, //// Sériové číslo 3/4
        MOB_REG_SERIALNUM3 = 22, //// Sériové číslo 4/4

        MOB_REG_BIN_SENSOR_TYPE = 30, //// Typ snímače


        MOB_REG_RTU_MODE = 31, //// Zapnout režim Modbus RTU


        MOB_REG_BIN_SINGLE_INPUTS = 32, //// Vstupy jednotlivě, každý vstup zvlášť
        MOB_REG_BIN_DOUBLE_INPUTS = 33, //// Vstupy prvky jako ve smyčce

        /// <summary>
        /// These two 16-bit registers carry one 32-bit value, with HI at 34 and LO at 35.
        /// </summary>
        MOB_REG_RTT_HI = 34,
        MOB_REG_RTT_LO = 35,


        MOB_REG_BOUT = 48, //// Binar out

        MOB_REG_BOUT0 = 56, //// Binar out
        MOB_REG_BOUT1 = 57, //// Binar out
        MOB_REG_BOUT2 = 58, //// Binar out


        /// <summary>
        /// Pull-up and invert are adjacent, so a single two-register read from 66 returns both.
        /// </summary>
        MOB_REG_BIN_PULLUP = 66, //// Pull-up
        MOB_REG_BIN_INVERT = 67, //// Invert

        #region Counters

        /// <summary>
        /// Counter n takes four registers starting at 80 + 4 × n. For example, counter 5 starts at
        /// 80 + 20 = 100 and ends at 103.
        /// </summary>
        MOB_REG_CNT0_HIHI = 80,
        MOB_REG_CNT0_HILO = 81,
        MOB_REG_CNT0_LOHI = 82,
        MOB_REG_CNT0_LOLO = 83,

        MOB_REG_CNT1_HIHI = 84,
        MOB_REG_CNT1_HILO = 85,
        MOB_REG_CNT1_LOHI = 86,
        MOB_REG_CNT1_LOLO = 87,

        MOB_REG_CNT2_HIHI = 88,
        MOB_REG_CNT2_HILO = 89,
        MOB_REG_CNT2_LOHI = 90,
        MOB_REG_CNT2_LOLO = 91,

        MOB_REG_CNT3_HIHI = 92,
        MOB_REG_CNT3_HILO = 93,
        MOB_REG_CNT3_LOHI = 94,
        MOB_REG_CNT3_LOLO = 95,

        MOB_REG_CNT4_HIHI = 96,
        MOB_REG_CNT4_HILO = 97,
        MOB_REG_CNT4_LOHI = 98,
        MOB_REG_CNT4_LOLO = 99,

        MOB_REG_CNT5_HIHI = 100,
        MOB_REG_CNT5_HILO = 101,
        MOB_REG_CNT5_LOHI = 102,
        MOB_REG_CNT5_LOLO = 103,

        MOB_REG_CNT6_HIHI = 104,
        MOB_REG_CNT6_HILO = 105,
        MOB_REG_CNT6_LOHI = 106,
        MOB_REG_CNT6_LOLO = 107,

        MOB_REG_CNT7_HIHI = 108,
        MOB_REG_CNT7_HILO = 109,
        MOB_REG_CNT7_LOHI = 110,
        MOB_REG_CNT7_LOLO = 111,
        #endregion

        #region Inkrement

        /// <summary>
        /// Increment n uses the same stride starting at 112, at 112 + 4 × n, so increment 7
        /// occupies 140 to 143, directly before the filters.
        /// </summary>
        MOB_REG_INC0_HIHI = 112,
        MOB_REG_INC0_HILO = 113,
        MOB_REG_INC0_LOHI = 114,
        MOB_REG_INC0_LOLO = 115,

        MOB_REG_INC1_HIHI = 116,
        MOB_REG_INC1_HILO = 117,
        MOB_REG_INC1_LOHI = 118,
        MOB_REG_INC1_LOLO = 119,

        MOB_REG_INC2_HIHI = 120,
        MOB_REG_INC2_HILO = 121,
        MOB_REG_INC2_LOHI = 122,
        MOB_REG_INC2_LOLO = 123,

        MOB_REG_INC3_HIHI = 124,
        MOB_REG_INC3_HILO = 125,
        MOB_REG_INC3_LOHI = 126,
        MOB_REG_INC3_LOLO = 127,

        MOB_REG_INC4_HIHI = 128,
        MOB_REG_INC4_HILO = 129,
        MOB_REG_INC4_LOHI = 130,
        MOB_REG_INC4_LOLO = 131,

        MOB_REG_INC5_HIHI = 132,
        MOB_REG_INC5_HILO = 133,
        MOB_REG_INC5_LOHI = 134,
        MOB_REG_INC5_LOLO = 135,

        MOB_REG_INC6_HIHI = 136,
        MOB_REG_INC6_HILO = 137,
        MOB_REG_INC6_LOHI = 138,
        MOB_REG_INC6_LOLO = 139,

        MOB_REG_INC7_HIHI = 140,
        MOB_REG_INC7_HILO = 141,
        MOB_REG_INC7_LOHI = 142,
        MOB_REG_INC7_LOLO = 143,

        #endregion

        #region Filters

        /// <summary>
        /// Holds one register per channel at 144 + n, so filter 5 is at 149.
        /// </summary>
        MOB_REG_FILTER0 = 144,
        MOB_REG_FILTER1 = 145,
        MOB_REG_FILTER2 = 146,
        MOB_REG_FILTER3 = 147,
        MOB_REG_FILTER4 = 148,
        MOB_REG_FILTER5 = 149,
        MOB_REG_FILTER6 = 150,
        MOB_REG_FILTER7 = 151,

        #endregion

        #region Top

        /// <summary>
        /// Top n starts at 160 + 4 × n, after the unnamed addresses 152 to 159. Top 7 ends at 191.
        /// </summary>
        MOB_REG_TOP0_HIHI = 160,
        MOB_REG_TOP0_HILO = 161,
        MOB_REG_TOP0_LOHI = 162,
        MOB_REG_TOP0_LOLO = 163,

        MOB_REG_TOP1_HIHI = 164,
        MOB_REG_TOP1_HILO = 165,
        MOB_REG_TOP1_LOHI = 166,
        MOB_REG_TOP1_LOLO = 167,

        MOB_REG_TOP2_HIHI = 168,
        MOB_REG_TOP2_HILO = 169,
        MOB_REG_TOP2_LOHI = 170,
        MOB_REG_TOP2_LOLO = 171,

        MOB_REG_TOP3_HIHI = 172,
        MOB_REG_TOP3_HILO = 173,
        MOB_REG_TOP3_LOHI = 174,
        MOB_REG_TOP3_LOLO = 175,

        MOB_REG_TOP4_HIHI = 176,
        MOB_REG_TOP4_HILO = 177,
        MOB_REG_TOP4_LOHI = 178,
        MOB_REG_TOP4_LOLO = 179,

        MOB_REG_TOP5_HIHI = 180,
        MOB_REG_TOP5_HILO = 181,
        MOB_REG_TOP5_LOHI = 182,
        MOB_REG_TOP5_LOLO = 183,

        MOB_REG_TOP6_HIHI = 184,
        MOB_REG_TOP6_HILO = 185,
        MOB_REG_TOP6_LOHI = 186,
        MOB_REG_TOP6_LOLO = 187,

        MOB_REG_TOP7_HIHI = 188,
        MOB_REG_TOP7_HILO = 189,
        MOB_REG_TOP7_LOHI = 190,
        MOB_REG_TOP7_LOLO = 191,
        #endregion

        #region LedMode

        /// <summary>
        /// One mode register per LED, 0x100 to 0x10D for 14 LEDs; values come from
        /// EVRIVIK2770Data_LedModes.
        /// </summary>
        MOB_REG_LED_MODE_A = 0x100,	//// 1. LED
        MOB_REG_LED_MODE_B = 0x101,	//// 2. LED
        MOB_REG_LED_MODE_C = 0x102,	//// 3. LED
        MOB_REG_LED_MODE_D = 0x103,	//// 4. LED
        MOB_REG_LED_MODE_E = 0x104,	//// 5. LED
        MOB_REG_LED_MODE_F = 0x105,	//// 6. LED
        MOB_REG_LED_MODE_G = 0x106,	//// 7. LED
        MOB_REG_LED_MODE_H = 0x107,	//// 8. LED
        MOB_REG_LED_MODE_I = 0x108,	//// 9. LED
        MOB_REG_LED_MODE_J = 0x109,	//// 10. LED
        MOB_REG_LED_MODE_K = 0x10A,	//// 11. LED
        MOB_REG_LED_MODE_L = 0x10B,	//// 12. LED
        MOB_REG_LED_MODE_M = 0x10C,	//// 13. LED
        MOB_REG_LED_MODE_N = 0x10D,	//// 14. LED

        #endregion

        /// <summary>
        /// Values written here come from EVRIVIK2770Data_RunModes.
        /// </summary>
        MOB_REG_MCU_WORKMODE = 1024, //// Pracovní mód

        MBO_REG_MCU_CSR = 1025,

        MOB_REG_NFC_POWER = 3200, //// NFC power
        MBS_REG_NFC_UID = 3202, //// NFC UID
    }
}
