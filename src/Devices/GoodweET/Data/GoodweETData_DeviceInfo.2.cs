namespace CommunicLib.Devices.GoodweET.Data
{
    #region DELEGATES
    public delegate void Delegate_GoodweETData_DeviceInfo(GoodweETData_DeviceInfo DeviceInfo);
    #endregion DELEGATES
}
