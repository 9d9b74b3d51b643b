namespace CommunicLib.Connections.SerialPortConnection
{
    /// <summary>
    /// Speed IDs a module keeps in its port-speed register, numbered as SerialPortConn_Speeds, as
    /// ints for SerialPortConn_SpeedItem.
    /// </summary>
    public static class SerialPortConn_SpeedID
    {
        public const int Speed_4800Bd = (int)SerialPortConn_Speeds.Speed4800;
        public const int Speed_9600Bd = (int)SerialPortConn_Speeds.Speed9600;
        public const int Speed_19200Bd = (int)SerialPortConn_Speeds.Speed19200;
        public const int Speed_38400Bd = (int)SerialPortConn_Speeds.Speed38400;
    }

    /// <summary>
    /// Parity IDs a module keeps in its port-parity register, as ints for SerialPortConn_ParityItem.
    /// </summary>
    public static class SerialPortConn_ParityID
    {
        public const int ParityNone = 0;
        public const int Parity8Even1 = 1;
    }
}
