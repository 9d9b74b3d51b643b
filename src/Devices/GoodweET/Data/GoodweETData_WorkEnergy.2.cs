namespace CommunicLib.Devices.GoodweET.Data
{
    #region ENUMS
    public enum GoodweETData_WorkModes : ushort
    {
        Wait = 0,
        OnGrid,
        OffGrid,
        Fault,
        Flash,
        Check,
    }

    public enum GoodweETData_OperationModes : ushort
    {
        General = 0x00,
        Wait = 0x01,
        Online = 0x02,
        Battery = 0x04,
        Fault = 0x10,
    }
    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_GoodweETData_WorkEnergy(GoodweETData_WorkEnergy Energy);
    #endregion DELEGATES
}
