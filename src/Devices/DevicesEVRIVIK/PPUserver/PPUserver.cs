/*
 * Serial-line device that listens as a Modbus RTU slave instead of polling as a master. The
 * constructor creates a serial-port line connection, builds a `ModbusRtuSlave` on that same
 * connection and subscribes to its frame-received event. `ConnectionSetup` stores new port
 * settings and passes them to the connection, so it is meant to be called after construction.
 */
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuSlave;

using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.FileLogs;

using System;
using System.IO.Ports;



namespace CommunicLib.Devices.DevicesEVRIVIK.PPUserver
{
	class PPUserver : Base_Device, ISerialConn
	{
		// vlastnosti

		public SerialPortSetup ConnSetup { get; set; }
		public Byte CommAddr { get; set; }

		// metody

		public void ConnectionSetup(SerialPortSetup NewSetup)
		{
			// The cast relies on `LConn` being the serial-port connection created in the
			// constructor.
			ConnSetup = NewSetup;
			((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
		}

		public override void OnLog(FileLog_Levels LL, string TT) { base.OnLog(LL, TT); }

		// handlery

		void Handler_FrameReceived(ModbusFrame Frame)
		{
			BinaryBuffer A = new BinaryBuffer() { Converter = EndianBitConverter.Big };
			
		}

		public PPUserver()
		{
			LConn = CommunicLib.Connections.LineConnection.Create(CommunicLib.Connections.LineConnection_Types.SerialPort);

			// The slave shares the device's line connection, so it receives frames on the port
			// configured through `ConnectionSetup`.
			ProtMaster = new ModbusRtuSlave() { LogLevel = FileLog_Levels.Error, LConn = this.LConn };
			(ProtMaster as ModbusRtuSlave).Event_FrameReceived += Handler_FrameReceived;
			LogLevel = FileLog_Levels.Debug;
		}
	}
}
