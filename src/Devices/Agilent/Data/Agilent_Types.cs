namespace CommunicLib.Devices.Agilent.Data
{
    #region ENUMS
    public enum Agilent_MeasureTypes : int
    {
        Unknown,
        DCV,
        DCI
    }

    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_Agilent_ValueRead(AgilentData Data);
    #endregion DELEGATES
}
