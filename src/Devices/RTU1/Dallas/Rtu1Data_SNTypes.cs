namespace CommunicLib.Devices.RTU1.Dallas
{
    /// <summary>
    /// Serial-number origin kinds; None is 0, so it is the default.
    /// </summary>
    public enum Rtu1Data_SNTypes
    {
        None = 0,
        Conf,
        Find
    }
}
