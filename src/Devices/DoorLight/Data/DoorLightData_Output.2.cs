namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES
    public delegate void Delegate_DLdata_Output(int Channel, DoorLightData_Output Output);

    #endregion DELEGATES
}
