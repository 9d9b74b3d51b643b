using System;
using System.Data;
using System.Net.Sockets;
using MiscLib;


namespace CommunicLib.TcpConnection {
    /// <summary>
    /// Delegate method computing transmitted and received packets and bytes number
    /// </summary>
    /// <param name="TxCount">amount of data transmitted</param>
    /// <param name="RxCount">amount of data received</param>
    public delegate void Delegate_TxRxCount(int TxCount, int RxCount);

    /// <summary>
    /// Delegate method sending the state of communication connection
    /// </summary>
    /// <param name="NewState">Communication State</param>
    public delegate void Delegate_ConnectionState(ConnectionState NewState);

    /// <summary>
    /// Delegate method processing the received data
    /// </summary>
    public delegate void ClientHandlePacketData(byte[] RcvData);
}
