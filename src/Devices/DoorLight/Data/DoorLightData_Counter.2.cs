namespace CommunicLib.Devices.DoorLight.Data
{
    #region DELEGATES


    public delegate void Delegate_DLdata_Counter(int Channel, DoorLightData_Counter Counter);
    #endregion DELEGATES
}
