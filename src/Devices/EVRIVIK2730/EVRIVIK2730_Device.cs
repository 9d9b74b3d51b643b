/*
 * Creates a serial-line Modbus RTU device. The connection and master settings are the same as the
 * 2712 device's, and this class adds no register methods or typed Data of its own.
 */
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2730
{
    public class EVRIVIK2730_Device : EVRIVIK.EVRIVIK_Device, IModbusMaster, ISerialConn
    {
        public SerialPortSetup ConnSetup { get; set; }
        public byte CommAddr { get; set; }

        /// <summary>
        /// Stores the settings and applies them to LConn. The cast assumes LConn is the serial-port
        /// connection created in the constructor.
        /// </summary>
        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            ConnSetup = NewSetup;
            (LConn as SerialPortConn).ConnectionSetup(ConnSetup);
        }

        public EVRIVIK2730_Device() : base()
        {
            OnLog(FileLog_Levels.Verbonse, "[EVRIVIK2730] Constructor ...\n");
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            // The master shares LConn, so settings applied through ConnectionSetup also govern
            // this master's traffic.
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
