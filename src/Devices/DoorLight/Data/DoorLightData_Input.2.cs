namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES


    public delegate void Delegate_DLdata_Input(int Channel, DoorLightData_Input Input);
    #endregion DELEGATES
}
