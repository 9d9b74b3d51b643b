/*
 * Abstract base for a ping-type line connection; it starts with line type None in the Closed
 * state, and subclasses supply the connection behaviour.
 */
using System.Data;
using System.Data.SqlClient;

using CommunicLib.Connections.TcpClientConnection;

namespace CommunicLib.Connections.PingConn
{
    internal abstract class PingConn : LineConnection
    {
        //--------------------------------------------------------
        // class
        public PingConn()
        {
            LineType = LineConnection_Types.None;

            LineState = ConnectionState.Closed;
        }
        //--------------------------------------------------------

    }  // PingConn

}  // Namespace
