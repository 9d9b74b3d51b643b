namespace CommunicLib.Devices.RTU1.Modem
{
    /// <summary>
    /// Handler receives the modem setup group.
    /// </summary>
    public delegate void Delegate_Rtu1Data_ModemSetup(Rtu1Data_ModemSetup ModemSetup);
}
