/*
 * Callback shapes for a UDP server that report an endpoint with a count, or an endpoint with its
 * received bytes.
 */
using System.Net;

namespace CommunicLib.Connections.UdpServerConnection
{
    #region ENUMS   
    #endregion

    #region DELEGATES
    public delegate void Delegate_UdpServer_EndPoint(IPEndPoint EP, int Count);
    public delegate void Delegate_UdpServer_EndPointDataRcv(IPEndPoint EP, byte[] Data);
    #endregion DELEGATES

}
