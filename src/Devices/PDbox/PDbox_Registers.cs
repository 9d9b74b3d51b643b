/*
 * Register addresses of the PDbox device as ushort values. They are grouped into firmware version,
 * PWM values, output enable, small and big mux, PWM setup, eight output blocks, and MCU work mode
 * and CSR.
 */
namespace CommunicLib.Devices.PDbox
{
    public enum PDbox_Registers : ushort
    {
          /// <summary>
          /// The firmware version uses three consecutive addresses, in the order major, minor,
          /// build.
          /// </summary>
          MOB_REG_FW_MAJOR = 0x000C
        , MOB_REG_FW_MINOR = 0x000D
        , MOB_REG_FW_BUILD = 0x000E

        , MOB_REG_PWM_VALUE0 = 0x0020
        , MOB_REG_PWM_VALUE1 = 0x0021
        , MOB_REG_PWM_VALUE2 = 0x0022
        , MOB_REG_PWM_VALUE3 = 0x0023
        , MOB_REG_PWM_VALUE4 = 0x0024
        , MOB_REG_PWM_VALUE5 = 0x0025
        , MOB_REG_PWM_VALUE6 = 0x0026
        , MOB_REG_PWM_VALUE7 = 0x0027
        , BoutEnabled = 0x0038

        , MOB_REG_SMUX0 = 0x0040
        , BigMux        = 0x0048

        , MOB_REG_PWM_ENABLED = 0x0100
        , MOB_REG_PWM_FREQ    = 0x0101
        , MOB_REG_PWM_MULT    = 0x0102

        , MOB_REG_BOUT0_OUTPUT  = 0x0200
        , MOB_REG_BOUT0_MODE    = 0x0201
        , MOB_REG_BOUT0_COUNTHI = 0x0202
        , MOB_REG_BOUT0_COUNTLO = 0x0203

        , MOB_REG_BOUT1_OUTPUT  = 0x0210
        , MOB_REG_BOUT1_MODE    = 0x0211
        , MOB_REG_BOUT1_COUNTHI = 0x0212
        , MOB_REG_BOUT1_COUNTLO = 0x0213

        , MOB_REG_BOUT2_OUTPUT  = 0x0220
        , MOB_REG_BOUT2_MODE    = 0x0221
        , MOB_REG_BOUT2_COUNTHI = 0x0222
        , MOB_REG_BOUT2_COUNTLO = 0x0223

        , MOB_REG_BOUT3_OUTPUT  = 0x0230
        , MOB_REG_BOUT3_MODE    = 0x0231
        , MOB_REG_BOUT3_COUNTHI = 0x0232
        , MOB_REG_BOUT3_COUNTLO = 0x0233

        , MOB_REG_BOUT4_OUTPUT  = 0x0240
        , MOB_REG_BOUT4_MODE    = 0x0241
        , MOB_REG_BOUT4_COUNTHI = 0x0242
        , MOB_REG_BOUT4_COUNTLO = 0x0243

        , MOB_REG_BOUT5_OUTPUT  = 0x0250
        , MOB_REG_BOUT5_MODE    = 0x0251
        , MOB_REG_BOUT5_COUNTHI = 0x0252
        , MOB_REG_BOUT5_COUNTLO = 0x0253

        , MOB_REG_BOUT6_PUTPUT  = 0x0260
        , MOB_REG_BOUT6_MODE    = 0x0261
        , MOB_REG_BOUT6_COUNTHI = 0x0262
        , MOB_REG_BOUT6_COUNTLO = 0x0263

        , MOB_REG_BOUT7_OUTPUT  = 0x0270
        , MOB_REG_BOUT7_MODE    = 0x0271
        , MOB_REG_BOUT7_COUNTHI = 0x0272
        , MOB_REG_BOUT7_COUNTLO = 0x0273

        , MOB_REG_MCU_WORKMODE = 0x0400
        , MOB_REG_MCU_CSR = 0x0401
    }
}
