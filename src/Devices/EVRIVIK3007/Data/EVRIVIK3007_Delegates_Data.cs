namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    /// <summary>
    /// Callbacks that pass EVRIVIK3007 data read from the bus to the panels.
    /// </summary>
    public delegate void Delegate_EVRIVIK3007Data_State(EVRIVIK3007Data_State Data);
    public delegate void Delegate_EVRIVIK3007Data_VersionSN(EVRIVIK3007Data_VersionSN Data);
    public delegate void Delegate_EVRIVIK3007Data_Config(EVRIVIK3007Data_Config Data);
    public delegate void Delegate_EVRIVIK3007Data_Base(EVRIVIK3007Data_Base Data);
}
