using System;

namespace CommunicLib.Devices.EVRIVIK2780
{
    /// <summary>
    /// Bus register addresses for the EVRIVIK2780; UInt16 matches the 16-bit address width.
    /// </summary>
    public enum EVRIVIK2780_Registers : UInt16
    {
        MOB_REG_ADDR = 1, //// Adresa stanice v RS485
        MOB_REG_SPEEDID = 2, //// Identifikace rychlosti

        MOB_REG_PARITYID = 3, //// Identifikace parity

        MOB_REG_FW_MAJOR = 12,  //// Číslo verze SW
        MOB_REG_FW_MINOR = 13,  //// Číslo verze SW
        MOB_REG_FW_BUILD = 14,  //// Číslo verze SW

        MOB_REG_SERIALNUM0 = 19, //// Sériové číslo 1/4
        MOB_REG_SERIALNUM1 = 20, //// Sériové číslo 2/4
        MOB_REG_SERIALNUM2 = 21, //// Sériové číslo 3/4
        MOB_REG_SERIALNUM3 = 22, //// Sériové číslo 4/4

        MOB_REG_SENSOR_TYPE = 30, //// Typ snímače


        MOB_REG_RTU_MODE = 31, //// Zapnout režim Modbus RTU


        MOB_REG_BOUT = 48, //// Binar out

        /// <summary>
        /// A float spans two registers, high word first, at 80 and 81.
        /// </summary>
        MOB_REG_AIN0_VALUE_HI = 80,	// Přepočet AD na napětí | float
        /// <summary>
        /// Kept one past the high word so the pair stays adjacent.
        /// </summary>
        MOB_REG_AIN0_VALUE_LO = MOB_REG_AIN0_VALUE_HI + 1,	//// Přepočet AD na napětí | float

        #region LedMode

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
        /// Raw input float, high word at 0x200 and low word at 0x201.
        /// </summary>
        MOB_REG_AIN0_RAW_HI = 0x200,		//// Napětí na vstupu AD  VOLTS  | float
        MOB_REG_AIN0_RAW_LO = 0x201,	//// Napětí na vstupu AD  VOLTS  | float


        #region Konstanty


        /// <summary>
        /// K, Q and F for channel 0 are each two-register floats, placed back to back from 0x240.
        /// </summary>
        MOB_REG_AIN0_K_HI = 0x240,		//// Konstanta na kanálu 0 | float
        MOB_REG_AIN0_K_LO = 0x241,	//// Konstanta na kanálu 0 | float

        MOB_REG_AIN0_Q_HI = 0x242,		//// Posun na kanálu 0 | float
        MOB_REG_AIN0_Q_LO = 0x243,	//// Posun na kanálu 0 | float

        MOB_REG_AIN0_F_HI = 0x244,	//// Filtr na kanálu 0 | float
        MOB_REG_AIN0_F_LO = 0x245,	//// Filtr na kanálu 0 | float

        #endregion

        MOB_REG_MCU_WORKMODE = 1024, //// Pracovní mód

        MBO_REG_MCU_CSR = 1025,
    }
}
