using System.Drawing;

namespace CommunicLib.SerialConnection {

    /// <summary>
    /// Delegate method computing number of bytes up to now received and transmitted
    /// </summary>
    /// <param name="TXC">Transmit byte count</param>
    /// <param name="RXC">Receive byte count</param>
    public delegate void Delegate_SConn_TxRxCount (int TXC, int RXC);

    /// <summary>
    /// Delegate method displaying received and transmited byte values
    /// </summary>
    /// <param name="BB">transmitted/received byte</param>
    public delegate void Delegate_SConn_Byte (byte BB);

    /// <summary>
    /// Delegate method displaying messages
    /// </summary>
    /// <param name="CC">message color</param>
    /// <param name="MM">message string</param>
    public delegate void Delegate_SConn_Message (Color CC, string MM);

}
