using System;
using System.Data;

namespace CommunicLib.Connections
{
    /// <summary>
    /// Connection type
    /// </summary>
    public enum LineConnection_Types
    {
        /// <summary>
        /// LineConnection_Info is serializable and stores this type, so the numeric values are part
        /// of stored data. Keep them fixed when adding members.
        /// </summary>
        None = 0,
        SerialPort = 1,
        TcpClient = 11,
        UdpClient = 16,
    }

    /// <summary>
    /// Connection info
    /// </summary>
    [Serializable]
    public class LineConnection_Info
    {
        /// <summary>
        /// Connection_Type
        /// </summary>
        public LineConnection_Types ConnType { get; set; }
        /// <summary>
        /// Connection string
        /// </summary>
        public string ConnStr { get; set; }
        /// <summary>
        /// Connection State
        /// </summary>
        public ConnectionState State { get; set; }

        public override string ToString()
        {
            // Example: "T=SerialPort COM1 State=Open".
            return string.Format("T={0} {1} State={2}", ConnType, ConnStr, State);
        }
    }

    /// <summary>
    /// Tx Rx controll
    /// </summary>
    [Serializable]
    public class LineConnection_TxRxCount
    {
        /// <summary>
        /// Count Send Byte to Connection
        /// </summary>
        public UInt64 TxCount { get; set; }
        /// <summary>
        /// Count Recive Byte from Connection
        /// </summary>
        public UInt64 RxCount { get; set; }
    }
}
