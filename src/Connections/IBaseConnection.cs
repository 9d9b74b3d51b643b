/*
 * Declares the connection kinds, the callbacks for state changes, traffic counters and single or
 * multiple received bytes, and the minimal contract a line connection exposes: a System.Data
 * ConnectionState, transmit and receive byte counters, and a state-change event.
 */
using System.Data;

namespace CommunicLib.Connections
{
    #region ENUMS

    /// <summary>
    /// Connection type
    /// </summary>
    public enum LineConnection_Types : int
    {
        None = 0,
        SerialPort = 1,
        /// <summary>
        /// The numbers have gaps (1, 11, 16, 17, 18), so any stored or compared value must use
        /// these exact numbers.
        /// </summary>
        TcpClient = 11,
        UdpClient = 16,
        UdpServer = 17,
        UdpClientServer = 18,
    }


    #endregion ENUMS




    #region DELEGATES
    public delegate void Delegate_LConn_ConnState(LineConnection_Types ConnType, string ConnStr, ConnectionState ConnState);
    public delegate void Delegate_LConn_TxRxCount(ulong TxCount, ulong RxCount);
    public delegate void Delegate_LConn_Byte(byte BB);
    public delegate void Delegate_LConn_Bytes(byte[] Buff);
    #endregion DELEGATES



    public interface IBaseConnection
    {
        ConnectionState LineState { get; set; }

        ulong TXB { get; set; }

        ulong RXB { get; set; }

        event Delegate_LConn_ConnState Event_ConnState;
    }



    
}
