namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_Loads(GoodweETData_Loads Loads);
    #endregion DELEGATES
}
