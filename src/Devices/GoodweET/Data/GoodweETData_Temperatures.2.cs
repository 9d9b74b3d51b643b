namespace CommunicLib.Devices.GoodweET.Data
{
    #region DELEGATES
    public delegate void Delegate_GoodweETData_Temperatures(GoodweETData_Temperatures Temps);
    #endregion DELEGATES
}
