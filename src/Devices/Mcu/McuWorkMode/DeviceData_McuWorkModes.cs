namespace CommunicLib.Devices.Mcu.McuWorkMode
{
    /// <summary>
    /// Режимы работы БПУ, состояния загрузчика
    /// </summary>
    public enum DeviceData_McuWorkModes : ushort
    {
        /// <summary>
        /// OnlyReset does not follow the small codes of the other members; it is a fixed pattern
        /// value.
        /// </summary>
        Loader = 0x0000
        , Application1 = 0x0004
        , OnlyReset = 0xAABB
    }
}
