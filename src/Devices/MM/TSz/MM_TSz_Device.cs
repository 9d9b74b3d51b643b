/*
 * Sets up a TSz gauge reached over a serial line with Modbus RTU. The constructor builds the
 * serial connection, a Modbus RTU master bound to it, and an empty data set. The Config and
 * Monitor parts then work through ProtMaster, CommAddr and Data.
 */
using System.IO.Ports;
using MiscLib.FileLogs;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.MM.TSz.Data;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols;
using CommunicLib.Protocols.Modbus;
using ModbusRtuMaster = CommunicLib.Protocols.Modbus.ModbusRtuMaster;

namespace CommunicLib.Devices.MM.TSz
{
	/// <summary>
	/// Manometr IFM PG2... (TSz)
	/// </summary>
	public partial class MM_TSz_Device : Base_Device, IModbusMaster, ISerialConn
	{
		#region Properties
		public SerialPortSetup ConnSetup { get; set; }
		public byte CommAddr { get; set; }

		public override DeviceData_Base Data { get; set; }
		#endregion Properties

		/// <summary>
		/// Stores the setup and applies it to the line; the cast needs LConn to be the serial
		/// connection made in the constructor.
		/// </summary>
		public void ConnectionSetup(SerialPortSetup NewSetup)
		{
			ConnSetup = NewSetup;
			((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
		}

		#region Constructors
		public MM_TSz_Device() : base()
		{
			OnLog(FileLog_Levels.Device, "[MM.TSz] Constructor ...\n");

			LConn = LineConnection.Create(LineConnection_Types.SerialPort);

			// The 800 ms timeout and single retry hold only until a Config or Monitor call raises
			// the timeout to 2000 ms.
			ProtMaster = new ModbusRtuMaster.ModbusRtuMaster()
			{
				LogLevel = FileLog_Levels.Normal,
				LConn = LConn,
				CommTimeout= 800,
				RetryCount= 1,
			};
			Data = new MM_TSzData();
		}
		#endregion Constructors
	}
}
