namespace CommunicLib.Devices.RTU1.Dallas
{
    /// <summary>
    /// Handler signature that receives one Rtu1Data_DallasSN instance per call.
    /// </summary>
    public delegate void Delegate_Rtu1Data_DallasSN(Rtu1Data_DallasSN Data);
}
