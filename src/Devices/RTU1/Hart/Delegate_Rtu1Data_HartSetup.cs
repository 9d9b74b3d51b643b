namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    /// Handler signature that receives the complete Hart setup data.
    /// </summary>
    public delegate void Delegate_Rtu1Data_HartSetup(Rtu1Data_HartSetup Data);
}
