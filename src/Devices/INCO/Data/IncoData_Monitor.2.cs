namespace CommunicLib.Devices.INCO.Data
{
    #region DELEGATES
    public delegate void Delegate_IncoData_Monitor(IncoData_Monitor Data);
    #endregion DELEGATES

}
