namespace CommunicLib.Devices.RTU1.Dallas
{
    /// <summary>
    /// Handler signature that receives the Dallas sensor setup data group.
    /// </summary>
    public delegate void Delegate_Rtu1Data_DallasSetup(Rtu1Data_DallasSetup SensorSetup);
}
