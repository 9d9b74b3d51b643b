using System;
using System.Data;
using System.Drawing;

using MiscLib;
using MiscLib.FileLogs;

using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Connections.UdpClientConnection;
using CommunicLib.Connections.UdpServerConnection;

namespace CommunicLib.Connections
{
    /// <summary>
    /// Base LineConnection
    /// </summary>
    public abstract class LineConnection: IBaseConnection, IColorLog, ILog, IDisposable
    {
        //Properties
        /// <summary>
        /// Color log OK
        /// </summary>
        public Color ColorOK { get; set; }
        /// <summary>
        /// Color log ERR
        /// </summary>
        public Color ColorERR { get; set; }
        /// <summary>
        /// Color log Send
        /// </summary>
        public Color ColorDataSnd { get; set; }
        /// <summary>
        /// Color log Recv
        /// </summary>
        public Color ColorDataRcv { get; set; }
        /// <summary>
        /// Log Level
        /// </summary>
        public FileLog_Levels LogLevel { get; set; }
        /// <summary>
        /// Line Connection Type ...
        /// </summary>
        public LineConnection_Types LineType { get; set; }
        /// <summary>
        /// Current line state
        /// </summary>
        public ConnectionState LineState { get; set; }
        /// <summary>
        /// Byte sended count
        /// </summary>
        public UInt64 TXB { get; set; }
        /// <summary>
        /// Byte recived count
        /// </summary>
        public UInt64 RXB { get; set; }

        //Abstract Methods
        /// <summary>
        /// Open connection
        /// </summary>
        /// <returns>True open, false else</returns>
        public abstract bool ConnectionOpen();
        /// <summary>
        /// Close connection
        /// </summary>
        /// <returns>True closed, false else</returns>
        public abstract bool ConnectionClose();
        /// <summary>
        /// Check is open
        /// </summary>
        /// <returns></returns>
        public abstract bool ConnectionIsOpen();
        /// <summary>
        /// Update Connection to new parameters
        /// </summary>
        public abstract void ConnectionUpdate();
        /// <summary>
        /// Send array of bytes
        /// </summary>
        /// <param name="SndData"></param>
        /// <returns></returns>
        public abstract bool Send(byte[] SndData);
        /// <summary>
        /// Send one byte
        /// </summary>
        /// <param name="SndByte"></param>
        /// <returns></returns>
        public abstract bool Send(byte SndByte);
        /// <summary>
        /// Send string, convert to array
        /// </summary>
        /// <param name="SndString"></param>
        /// <returns></returns>
        public abstract bool Send(string SndString);
        /// <summary>
        /// Dispose internal data
        /// </summary>
        public abstract void Dispose();

        //IColorLog Implementation
        /// <summary>
        /// ColorLog Event
        /// </summary>
        public event Delegate_FLog_ColorLog Event_ColorLog;
        /// <summary>
        /// On Log trigger
        /// </summary>
        /// <param name="LL"></param>
        /// <param name="TT"></param>
        protected virtual void OnLog(FileLog_Levels LL, string TT)
        {
            // Only levels at or below LogLevel in the enum's order are raised; the constructor
            // default is Error_Base.
            if (LL <= LogLevel)
            {
                // Both error levels use ColorERR; every other level, including any without a case,
                // uses ColorOK.
                Color C; switch (LL)
                {
                    case FileLog_Levels.Error_Base: { C = this.ColorERR; } break;
                    case FileLog_Levels.Error_Full: { C = this.ColorERR; } break;
                    case FileLog_Levels.Info_Base: { C = this.ColorOK; } break;
                    case FileLog_Levels.Info_Full: { C = this.ColorOK; } break;
                    default: { C = this.ColorOK; } break;
                }
                // Nothing is raised when no handler is attached.
                Event_ColorLog?.Invoke(C, TT);
            }
        }

        /// <summary>
        /// Data Conn Change State
        /// </summary>
        public event Delegate_LConn_ConnState Event_ConnState;
        /// <summary>
        /// Connection status change event. Example: Open, Close, ...
        /// </summary>
        /// <param name="ConnType"></param>
        /// <param name="ConnStr"></param>
        /// <param name="ConnState"></param>
        protected virtual void OnConnectionChange(LineConnection_Types ConnType, string ConnStr, ConnectionState ConnState)
        {
            // LineState is stored before the event, so handlers reading the property already see
            // the new state.
            LineState = ConnState;
            Event_ConnState?.Invoke(ConnType, ConnStr, ConnState);
        }

        /// <summary>
        /// Data Conn Tx Rx Count
        /// </summary>
        public event Delegate_LConn_TxRxCount Event_TxRxCount;
        /// <summary>
        /// TxRxCount change event
        /// </summary>
        /// <param name="TXB"></param>
        /// <param name="RXB"></param>
        protected virtual void OnTxRxCount(UInt64 TXB, UInt64 RXB)
        {
            // The parameters shadow the TXB and RXB properties; those properties are neither read
            // nor updated here.
            Event_TxRxCount?.Invoke(TXB, RXB);
        }

        /// <summary>
        /// Data Rx_Bytes
        /// </summary>
        public event Delegate_LConn_Bytes Event_RX_Bytes;
        /// <summary>
        /// Data Rx Bytes 
        /// </summary>
        /// <param name="Buff"></param>
        protected virtual void OnRxBytes(Byte[] Buff)
        {
            // The block event fires first, then one Event_RX_Byte per byte in order, so a listener
            // on both sees each byte twice. An empty buffer raises only the block event.
            Event_RX_Bytes?.Invoke(Buff);
            foreach (var BB in Buff) { OnRxByte(BB); }
        }

        /// <summary>
        /// Data Rx_Byte
        /// </summary>
        public event Delegate_LConn_Byte Event_RX_Byte;
        /// <summary>
        /// Data Rx Byte
        /// </summary>
        /// <param name="BB"></param>
        protected virtual void OnRxByte(Byte BB)
        {
            Event_RX_Byte?.Invoke(BB);
        }

        /// <summary>
        /// Data Tx_Bytes
        /// </summary>
        public event Delegate_LConn_Bytes Event_TX_Bytes;
        /// <summary>
        /// Data Tx Bytes
        /// </summary>
        /// <param name="Buff"></param>
        protected virtual void OnTxBytes(Byte[] Buff)
        {
            // Same order as on receive: Event_TX_Bytes for the whole buffer, then Event_TX_Byte
            // for each byte.
            Event_TX_Bytes?.Invoke(Buff);
            foreach (var BB in Buff) { OnTxByte(BB); }
        }

        /// <summary>
        /// Data Tx_Byte
        /// </summary>
        public event Delegate_LConn_Byte Event_TX_Byte;
        /// <summary>
        /// Data Tx Byte
        /// </summary>
        /// <param name="BB"></param>
        protected virtual void OnTxByte(Byte BB)
        {
            Event_TX_Byte?.Invoke(BB);
        }

        //Static Method
        /// <summary>
        /// Create LineConnection
        /// </summary>
        /// <param name="NewType"></param>
        /// <returns></returns>
        public static LineConnection Create(LineConnection_Types NewType)
        {
            // None is rejected as invalid, and any value without a case throws
            // NotImplementedException, so a new connection type needs a case here.
            LineConnection ret;
            switch (NewType)
            {
                case LineConnection_Types.SerialPort: { ret = new SerialPortConn(); } break;
                case LineConnection_Types.TcpClient: { ret = new TcpClientConn(); } break;
                case LineConnection_Types.UdpClient: { ret = new UdpClientConn(); } break;
                case LineConnection_Types.UdpServer: { ret = new UdpServerConn(); } break;
                case LineConnection_Types.None: { throw new ArgumentException(string.Format("Connection Type {0} is not valid.", NewType)); }
                default: { throw new NotImplementedException(string.Format("{0}", NewType)); }
            }
            return ret;
        }

        //Constructor(s)
        public LineConnection()
        {
            // These are the defaults for every connection; derived constructors run afterwards and
            // can replace them.
            ColorOK = Color.SaddleBrown;
            ColorERR = Color.Red;
            ColorDataSnd = Color.Green;
            ColorDataRcv = Color.Blue;
            LogLevel = FileLog_Levels.Error_Base;
        }
    }

    /// <summary>
    /// Connection info
    /// </summary>
    [Serializable]
    public class LineConnection_Info
    {
        /// <summary>
        /// Connection_Type
        /// </summary>
        public LineConnection_Types ConnType { get; set; }
        /// <summary>
        /// Connection string
        /// </summary>
        public string ConnStr { get; set; }
        /// <summary>
        /// Connection State
        /// </summary>
        public ConnectionState State { get; set; }

        public override string ToString()
        {
            // Example: "T=SerialPort COM1 State=Open".
            return string.Format("T={0} {1} State={2}", ConnType, ConnStr, State);
        }
    }

    /// <summary>
    /// Tx Rx controll
    /// </summary>
    [Serializable]
    public class LineConnection_TxRxCount
    {
        /// <summary>
        /// Count Send Byte to Connection
        /// </summary>
        public UInt64 TxCount { get; set; }
        /// <summary>
        /// Count Recive Byte from Connection
        /// </summary>
        public UInt64 RxCount { get; set; }
    }
}
