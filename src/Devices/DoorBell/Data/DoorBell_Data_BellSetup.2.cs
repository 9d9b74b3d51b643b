namespace CommunicLib.Devices.DoorBell.Data
{
    #region DELEGATES
    public delegate void Delegate_DoorBell_Data_BellSetup(DoorBell_Data_BellSetup BellSetup);
    #endregion DELEGATES
}
