namespace CommunicLib.Devices.DoorBell.Data
{
    #region DELEGATES
    public delegate void Delegate_DoorBell_Data_Master(DoorBell_Data_Master Master);

    #endregion DELEGATES
}
