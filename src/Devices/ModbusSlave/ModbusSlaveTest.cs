/*
 * Acts as a test Modbus RTU slave on a serial line. It answers every frame it receives with the
 * same fixed read-holding-registers reply.
 */
using System;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuSlave;
using CommunicLib.Connections.SerialPortConnection;
using MiscLib.BinaryBuffer;
using MiscLib.FileLogs;
using MiscLib.Encoding;
using MiscLib.Conversion;
using System.Threading;

namespace CommunicLib.Devices.ModbusSlave {
    public class ModbusSlaveTest : Base_Device, ISerialConn {
        public SerialPortSetup ConnSetup { get; set; }
        public Byte CommAddr { get; set; }

        /// <summary>
        /// The cast assumes LConn is the serial-port connection made in the constructor.
        /// </summary>
        public void ConnectionSetup( SerialPortSetup NewSetup ) {
            ConnSetup = NewSetup;
            ( (SerialPortConn)LConn ).ConnectionSetup( ConnSetup );
        }

        /// <summary>
        /// The frame's content is only logged. The reply is the same for every request.
        /// </summary>
        private void Handler_FrameReceived(Protocols.Modbus.ModbusFrame Frame) {
            OnLog( FileLog_Levels.Debug1, String.Format( "ModbusSlave Frame {0}\n", Frame ) );
            BinaryBuffer Response = new BinaryBuffer() {
                Converter = EndianBitConverter.Big
            };
            int Index;
            UInt16 Addr1 = 0x16; // 22;
            UInt16 Count = 2;
            UInt16 i = 0;

            Index = 0;
            Response.SetByte( Index, this.CommAddr );
            Index++;
            Response.SetByte( Index, (Byte)Modbus_Functions.ReadMultipleHoldingRegisters );
            Index++;
            // The byte count is two bytes per register, so 4 for two registers.
            Response.SetByte( Index, (Byte)(Count * 2) );
            Index++;
            while( i < Count ) {
                // Each register is written big-endian with the value 1.
                Response.SetUInt16( Index, (UInt16)( 1 ) );
                Index += 2;
                Addr1++;
                i++;
            }
            // The CRC covers the address, function, count and data bytes, and it is appended low
            // byte first, as Modbus RTU requires.
            var CRC = ModbusUtility.CalculateCrc( Response.GetRAW( ) );
            Response.SetUInt16( Index, CRC, EndianBitConverter.Little );
            // Index is 7 here, which is the frame length without the two CRC bytes.
            OnLog( FileLog_Levels.Debug1, String.Format( "ModbusSlave Len={0} Dump:{1}\n", Index, HexEncoding.ToString( Response.GetRAW( ), false ) ) );

            // The receive thread is blocked for 100 ms, so each reply goes out at least this late.
            Thread.Sleep( 100 );

            LConn.Send( Response.GetRAW() );
        }

		public  ModbusSlaveTest() : base() {
            // The serial line is created first so that the slave protocol built next can share it.
            LConn = Connections.LineConnection.Create( Connections.LineConnection_Types.SerialPort );
            ProtMaster = new ModbusRtuSlave() {
                LogLevel = FileLog_Levels.Debug2,
                LConn = LConn
            };
            ((ModbusRtuSlave)ProtMaster).Event_FrameReceived += Handler_FrameReceived;
            LogLevel =  FileLog_Levels.Debug1;
        }
		
	}
}
