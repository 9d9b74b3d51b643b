namespace CommunicLib.Devices.RTU1.BusPower
{
    /// <summary>
    /// Delegát pro výměnu dat o napájecí sběrnici
    /// </summary>
    /// <param name="Data">Výměna dat</param>
    public delegate void Delegate_Rtu1Data_BusPower(Rtu1Data_BusPower Data);
}
