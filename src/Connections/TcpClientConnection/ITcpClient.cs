/*
 * Internal contract for a TCP client that holds and applies a TcpSetup.
 */
namespace CommunicLib.Connections.TcpClientConnection
{
    internal interface ITcpClient
    {
        TcpSetup ConnSetup { get; set; }

        void ConnectionSetup(TcpSetup NewSetup);
    }
}
