/*
 * Defines the DPS register addresses and the master-data callback. U_SET is 0 and each following
 * entry adds one, up to VERSON at 12, while EXTRACT_M and S_INI are set explicitly.
 */
namespace CommunicLib.Devices.DPS
{

    #region ENUMS


    public enum DPSdeviceRegisters : ushort
    {
        U_SET = 0x0000,
        I_SET,
        U_OUT,
        I_OUT,
        P_OUT,
        U_IN,
        LOCK,
        PROTECT,
        CVCC,
        ONOFF,
        B_LED,
        MODEL,
        VERSON,
        EXTRACT_M = 0x0023,
        S_INI = 0x0057,

    }

    #endregion ENUMS
}

namespace CommunicLib.Devices.DPS.Data
{
    #region DELEGATES
    public delegate void Delegate_DPS_Data_Master(DPS_Data_Master Data);
    #endregion DELEGATES
}
