namespace CommunicLib.Devices.RTU1.Bout
{
    /// <summary>
    /// Seznam možných nastavení režimů výstupu
    /// </summary>
    public enum Rtu1Data_BoutSetups : uint
    {
        /// <summary>
        /// Values outside 0–2 fall back to the default branches in NeedOutput and OutputStr.
        /// </summary>
        Normal = 0,
        Pwm = 1,
        Servo = 2
    }
}
