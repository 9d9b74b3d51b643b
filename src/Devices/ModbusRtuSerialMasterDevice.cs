/*
 * Marked obsolete, this device pairs a serial-port line connection with a Modbus RTU master and an
 * Xmodem master, and both masters share that one connection. The constructor creates the serial
 * connection first and then hands the same LConn to both masters. ConnectionSetup stores the new
 * serial settings and passes them on to that connection after casting it to SerialPortConn.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using System;

namespace CommunicLib.Devices
{
    [Obsolete]
    public class ModbusRtuSerialMasterDevice : Base_Device, Modbus.IModbusMaster, ISerialConn
    {
        public SerialPortSetup ConnSetup { get; set; }
        public XmodemMaster XMmaster { get; set; }

        byte _CommAddr;
        public byte CommAddr
        {
            get { return _CommAddr; }
            set { _CommAddr = value; }
        }

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }

        public ModbusRtuSerialMasterDevice()
        {
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            // CommTimeout 800 and RetryCount 1 are set only on the Modbus master; the Xmodem
            // master below gets neither.
            ProtMaster = new ModbusRtuMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Info,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1
            };
            XMmaster = new XmodemMaster()
            {
                LogLevel = MiscLib.FileLogs.FileLog_Levels.Info,
                LConn = LConn
            };
        }
    }
}
