/*
 * Names the serial pins reported through the pin-change callback and the selectable line speeds.
 */
namespace CommunicLib.Connections.SerialPortConnection
{

    #region ENUMS


    public enum SerialPortConn_Pins : int
    {
        DTR,
        DSR,
        RTS,
        CTS,
        CDC,
        RI,
        BRK

    }

    public enum SerialPortConn_Speeds : int
    {
        Speed300,
        Speed600,
        Speed1200,
        Speed2400,
        Speed4800,
        Speed9600,
        Speed19200,
        Speed38400,
        Speed57600,
        /// <summary>
        /// Speed300 to Speed57600 are 0 to 8, and Speed115200 is pinned to 10, so no member has 9.
        /// The following entries are 11, 12, 13 and 14, with Speed74880 at 14 and Unknown at 255.
        /// </summary>
        Speed115200 = 10,
        Speed230400,
        Speed460800,
        Speed921600,
        Speed74880,
        Unknown = 255,
    }

    #endregion ENUMS

    #region DELEGATES
    public delegate void Delegate_SP_PinChange(SerialPortConn_Pins Pin, bool Value);
    #endregion DELEGATES
}
