namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    /// Handler signature that receives the complete Hart monitor data.
    /// </summary>
    public delegate void Delegate_Rtu1Data_HartMonitor(Rtu1Data_HartMonitor Monitor);
}
