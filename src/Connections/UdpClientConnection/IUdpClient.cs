/*
 * Internal contract for a UDP client that holds and applies a UdpClientSetup.
 */
namespace CommunicLib.Connections.UdpClientConnection
{
    internal interface IUdpClient
    {
        UdpClientSetup ConnSetup { get; set; }

        void ConnectionSetup(UdpClientSetup NewSetup);
    }
}
