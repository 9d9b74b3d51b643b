/*
 * Internal contract for a serial connection: store a setup, apply it, then open or close with
 * Boolean results.
 */
namespace CommunicLib.Connections.SerialPortConnection
{
    internal interface ISerialConn
    {
        SerialPortSetup ConnSetup { get; set; }

        void ConnectionSetup(SerialPortSetup NewSetup);

        bool ConnectionOpen();

        bool ConnectionClose();
    }
}
