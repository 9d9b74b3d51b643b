using System.Data;

namespace CommunicLib.Connections
{
    #region ENUMS

    public enum LineConnection_Types : int
    {
        None,
        SerialPort,
        TcpClient,
        UdpClient,
        UdpServer,
        UdpClientServer,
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
