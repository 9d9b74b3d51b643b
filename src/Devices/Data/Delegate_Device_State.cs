namespace CommunicLib.Devices.Data
{
    /// <summary>
    ///  Delegát pro informaci o změně stavu zařízení (zařízení => GUI)
    /// </summary>
    /// <param name="State">stav zařízení</param>
    public delegate void Delegate_Device_State(Device_States State);
}
