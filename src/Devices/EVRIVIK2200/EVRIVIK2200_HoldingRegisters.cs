/*
 * Maps each EVRIVIK2200 register name to its bus address. The addresses fall into blocks: identity
 * and measurement settings from 1 to 25, one value register per channel from 32, minimum and
 * maximum at 36 and 37, archive registers from 48, one register per channel from 68, a group at 80
 * to 82, and then three tables of sixteen registers each, indexed by channel and range.
 */
namespace CommunicLib.Devices.EVRIVIK2200
{
    /// <summary>
    /// Register addresses for the EVRIVIK2200 as numbered on the bus; values are fixed by the device,
    /// so never renumber them.
    /// </summary>
    public enum EVRIVIK2200_HoldingRegisters
    {
        MOB_REG_EPDAIN_ADDR = 1,

        MOB_REG_AIN_SWVERSION = 4,
        MOB_REG_AIN_SERIALNUM = 19,
        MOB_REG_AIN_DATETIME = 20,
        MOB_REG_AIN_MEASINT = 22,
        MOB_REG_AIN_RANGES = 23,
        MOB_REG_AIN_MEASNUM = 24,
        MOB_REG_AIN_MAESNUMCUR = 25,

        /// <summary>
        /// Holds one register per channel at 32 + channel, so channel 3 is at 35.
        /// </summary>
        MOB_REG_AIN_CHANNEL0 = 32,
        MOB_REG_AIN_CHANNEL1 = 33,
        MOB_REG_AIN_CHANNEL2 = 34,
        MOB_REG_AIN_CHANNEL3 = 35,

        MOB_REG_AIN_MINIMUM = 36,
        MOB_REG_AIN_MAXIMUM = 37,

        MDB_REG_AIN_ARCHIVNUM = 48,
        MOB_REG_AIN_ARCHIV = 49,
        MOB_REG_AIN_REGISTERARCHIV = 50,
        MOB_REG_AIN_OSCARCHIV = 51,

        MOB_REG_AIN_PREVOD_CH0 = 68,
        MOB_REG_AIN_PREVOD_CH1 = 69,
        MOB_REG_AIN_PREVOD_CH2 = 70,
        MOB_REG_AIN_PREVOD_CH3 = 71,

        MOB_REG_AIN_IDPRAH = 76,
        MOB_REG_AIN_UPKPRAH = 77,

        MOB_REG_AIN_STATUS = 80,
        MOB_REG_AIN_REGMEAS = 81,
        MOB_REG_AIN_OSCMEAS = 82,

        /// <summary>
        /// In the K table the address is 112 + 4 × channel + range, grouped by channel. For
        /// example, channel 2 with range 1 gives 112 + 8 + 1 = 121.
        /// </summary>
        MOB_REG_AIN_RNG0_K_CH0 = 112,
        MOB_REG_AIN_RNG1_K_CH0 = 113,
        MOB_REG_AIN_RNG2_K_CH0 = 114,
        MOB_REG_AIN_RNG3_K_CH0 = 115,

        MOB_REG_AIN_RNG0_K_CH1 = 116,
        MOB_REG_AIN_RNG1_K_CH1 = 117,
        MOB_REG_AIN_RNG2_K_CH1 = 118,
        MOB_REG_AIN_RNG3_K_CH1 = 119,

        MOB_REG_AIN_RNG0_K_CH2 = 120,
        MOB_REG_AIN_RNG1_K_CH2 = 121,
        MOB_REG_AIN_RNG2_K_CH2 = 122,
        MOB_REG_AIN_RNG3_K_CH2 = 123,

        MOB_REG_AIN_RNG0_K_CH3 = 124,
        MOB_REG_AIN_RNG1_K_CH3 = 125,
        MOB_REG_AIN_RNG2_K_CH3 = 126,
        MOB_REG_AIN_RNG3_K_CH3 = 127,

        /// <summary>
        /// The Q table uses the same layout starting at 144, so range 3 of channel 1 is 144 + 4 + 3
        /// = 151.
        /// </summary>
        MOB_REG_AIN_RNG0_Q_CH0 = 144,
        MOB_REG_AIN_RNG1_Q_CH0 = 145,
        MOB_REG_AIN_RNG2_Q_CH0 = 146,
        MOB_REG_AIN_RNG3_Q_CH0 = 147,

        MOB_REG_AIN_RNG0_Q_CH1 = 148,
        MOB_REG_AIN_RNG1_Q_CH1 = 149,
        MOB_REG_AIN_RNG2_Q_CH1 = 150,
        MOB_REG_AIN_RNG3_Q_CH1 = 151,

        MOB_REG_AIN_RNG0_Q_CH2 = 152,
        MOB_REG_AIN_RNG1_Q_CH2 = 153,
        MOB_REG_AIN_RNG2_Q_CH2 = 154,
        MOB_REG_AIN_RNG3_Q_CH2 = 155,

        MOB_REG_AIN_RNG0_Q_CH3 = 156,
        MOB_REG_AIN_RNG1_Q_CH3 = 157,
        MOB_REG_AIN_RNG2_Q_CH3 = 158,
        MOB_REG_AIN_RNG3_Q_CH3 = 159,

        /// <summary>
        /// These names put the channel first, but the layout matches the K and Q tables: 176 + 4 ×
        /// channel + range. For example, channel 3 with range 0 is 188.
        /// </summary>
        MOB_REG_AIN_CH0_RNG0_AD = 176,
        MOB_REG_AIN_CH0_RNG1_AD = 177,
        MOB_REG_AIN_CH0_RNG2_AD = 178,
        MOB_REG_AIN_CH0_RNG3_AD = 179,

        MOB_REG_AIN_CH1_RNG0_AD = 180,
        MOB_REG_AIN_CH1_RNG1_AD = 181,
        MOB_REG_AIN_CH1_RNG2_AD = 182,
        MOB_REG_AIN_CH1_RNG3_AD = 183,

        MOB_REG_AIN_CH2_RNG0_AD = 184,
        MOB_REG_AIN_CH2_RNG1_AD = 185,
        MOB_REG_AIN_CH2_RNG2_AD = 186,
        MOB_REG_AIN_CH2_RNG3_AD = 187,

        MOB_REG_AIN_CH3_RNG0_AD = 188,
        MOB_REG_AIN_CH3_RNG1_AD = 189,
        MOB_REG_AIN_CH3_RNG2_AD = 190,
        MOB_REG_AIN_CH3_RNG3_AD = 191,
    }
}
