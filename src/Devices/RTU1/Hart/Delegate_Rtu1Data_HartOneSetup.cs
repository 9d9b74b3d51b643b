namespace CommunicLib.Devices.RTU1.Hart
{
    /// <summary>
    /// Handler signature taking a channel index and that channel's Hart setup.
    /// </summary>
    public delegate void Delegate_Rtu1Data_HartOneSetup(int Channel, Rtu1Data_HartOneSetup OneSetup);
}
