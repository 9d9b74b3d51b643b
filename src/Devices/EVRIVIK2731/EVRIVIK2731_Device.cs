/*
 * Creates a serial-line Modbus RTU device with the same connection setup as the 2730 device;
 * CommAddr is stored for callers but not used in this class.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2731
{
    public class EVRIVIK2731_Device : EVRIVIK.EVRIVIK_Device, IModbusMaster, ISerialConn
    {
        public SerialPortSetup ConnSetup {get;set;}
        public byte CommAddr { get; set;}

        /// <summary>
        /// The cast to SerialPortConn only succeeds because the constructor creates a serial-port
        /// connection.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
    }
    
        public EVRIVIK2731_Device():base()
        {
            OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2731] Constructor ...\n" );
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            // The RTU master is bound to the same LConn and uses an 800 timeout with one retry.
            ProtMaster = new ModbusRtuMaster
            {
                LogLevel = FileLog_Levels.Normal,
                LConn = LConn,
                CommTimeout = 800,
                RetryCount = 1,
            };

            
        }
    }
}
