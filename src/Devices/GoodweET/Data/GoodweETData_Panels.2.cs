namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    public enum GoodweETData_Panels_Modes : int
    {
        Disconnect = 0, // Vt<8V or transition state for work
        Standby = 1, // Vt>6V & starting machine (Vg>150V but not ready)
        Work = 2
    }
    #endregion Enums

    #region DELEGATES
    public delegate void Delegate_GoodweET_Data_Panels(GoodweETData_Panels Panels);
    #endregion DELEGATES
}
