namespace CommunicLib.Devices.Data
{
    public enum Device_States
    {
        /// <summary>
        /// No explicit values, so the numbers follow the order: Pause is 0 and Timeout is 5.
        /// </summary>
        Pause,
        Stop,
        Play,
        OK,
        Error,
        Timeout,
    }
}
