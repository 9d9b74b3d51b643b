namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    /// Handler signature taking an ID and that entry's Hart monitor data.
    /// </summary>
    public delegate void Delegate_Rtu1Data_HartOneMonitor(int ID, Rtu1Data_HartOneMonitor OneMonitor);
}
