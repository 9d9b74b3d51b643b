namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    public enum GoodweETData_ErrorMessageMask : int
    {
        FailureEEPROM = 0x40000000,
        FailGridFreq = 0x20000000,
        TbdNA = 0x02000000,
        FailGridVoltage = 0x00020000,
        UtilityPhaseFailure = 0x00004000,
        UtilityLoss = 0x00000200,
    }
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_InverterGrid(GoodweETData_InverterGrid InverterGrid);
    #endregion DELEGATES
}
