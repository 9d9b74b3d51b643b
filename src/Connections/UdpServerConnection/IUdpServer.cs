/*
 * Declares a UDP server's stored setup and the method that applies a new one.
 */
namespace CommunicLib.Connections.UdpServerConnection
{
    internal interface IUdpServer
    {
        UdpServerSetup ConnSetup { get; set; }

        void ConnectionSetup(UdpServerSetup NewSetup);
    }
}
