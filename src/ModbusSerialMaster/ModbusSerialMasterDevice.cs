/*
 * Wraps a Modbus serial master for one device: the constructor creates a SerialConnect, hands it
 * to the master and starts the master. CommSetup passes burst and timeout settings to the master.
 * ConnectionOpen records the port parameters and forwards them. Dispose stops the master's
 * communication thread.
 */
using System.IO.Ports;

using CommunicLib.SerialConnection;

namespace CommunicLib.ModbusSerialMaster
{
	public class ModbusSerialMasterDevice
	{
		/// <summary>
		/// Set only by ConnectionOpen; they keep the parameters of the last open request.
		/// </summary>
		public string CommPortName { get; set; }
		public int CommPortBaud { get; set; }
		public int CommPortDataBits { get; set; }
		public Parity CommPortParity { get; set; }
		public StopBits CommPortStopBits { get; set; }
		public byte CommAddr { get; set; }

		//--------------------------------------
		public SerialConnect SConn = null;
		public ModbusSerialMaster MBmaster = new ModbusSerialMaster();
		//---------

		public ModbusSerialMasterDevice()
		{
			// The line is handed to the master and its parser subscribed, as HartSerialMaster does.
			SConn = new SerialConnect();
			MBmaster.SConn = SConn;
			MBmaster.Start();
		}


		public void Dispose()
		{
			// Stops the communication thread that MBmaster.Start launched in the constructor.
			MBmaster.CommThreadClose();
		}


		//------------------------------------------------------------
		public void CommSetup(int BurstCount,int BurstDelay,byte BurstByte,int ReadTimeout,int WriteTimeout)
		{
			MBmaster.BurstCount = BurstCount;
			MBmaster.BurstDelay = BurstDelay;
			MBmaster.BurstByte = BurstByte;
			MBmaster.Read_Timeout = ReadTimeout;       //msec
			MBmaster.Write_Timeout = WriteTimeout;       //msec
		}

		public bool ConnectionOpen(
			string PortName, int BaudRate, int DataBits,
			Parity PortParity,
			StopBits PortStopBits)
		{
			CommPortName = PortName;
			CommPortBaud = BaudRate;
			CommPortDataBits = DataBits;
			CommPortParity = PortParity;
			CommPortStopBits = PortStopBits;

			// The master's result is returned as is.
			return MBmaster.ConnectionOpen(PortName, BaudRate, DataBits, PortParity, PortStopBits);
		}

		public bool ConnectionClose()
		{
			// The master's close result is not used; this method returns false in every case.
			MBmaster.ConnectionClose();

			return false;
		}

		
	}
}
