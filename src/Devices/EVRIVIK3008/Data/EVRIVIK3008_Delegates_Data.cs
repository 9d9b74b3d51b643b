namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    /// <summary>
    /// Callbacks that pass EVRIVIK3008 data read from the bus to the panels.
    /// </summary>
    public delegate void Delegate_EVRIVIK3008Data_Base(EVRIVIK3008Data_Base Data);
    public delegate void Delegate_EVRIVIK3008Data_Config(EVRIVIK3008Data_Config Data);
    public delegate void Delegate_EVRIVIK3008Data_Master(EVRIVIK3008Data_Master DataMaster);
    public delegate void Delegate_EVRIVIK3008Data_State(EVRIVIK3008Data_State DataMaster);
    public delegate void Delegate_EVRIVIK3008Data_VersionSN(EVRIVIK3008Data_VersionSN Data);
}
