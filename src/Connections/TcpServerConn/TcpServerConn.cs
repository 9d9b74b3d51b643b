/*
 * Declares a TCP server connection derived from LineConnection that adds no members.
 */
namespace CommunicLib.Connections.TcpServerConn
{
    class TcpServerConn : LineConnection
    {
    }
}
