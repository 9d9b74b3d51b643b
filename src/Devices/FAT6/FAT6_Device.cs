/*
 * A serial FAT6 device built on RTU_Device. A Modbus RTU master and an Xmodem master share one
 * serial line connection, and readings go into FAT6_Data. ConnectionSetup stores the setup and
 * applies it to that shared connection.
 */
using CommunicLib.Connections;

namespace CommunicLib.Devices.FAT6
{
    internal class FAT6_Device : RTU.RTU_Device, Connections.SerialPortConnection.ISerialConn
    {   
        public Connections.SerialPortConnection.SerialPortSetup ConnSetup { get; set; }
        public byte CommAddr { get; set; }
        public Data.FAT6_Data Data6 { get; set; }
        
		public void ConnectionSetup(Connections.SerialPortConnection.SerialPortSetup NewSetup)
		{
			ConnSetup = NewSetup;
			((Connections.SerialPortConnection.SerialPortConn)LConn).ConnectionSetup(ConnSetup);
		}

        public FAT6_Device()
        {	OnLog(MiscLib.FileLogs.FileLog_Levels.Info, "[FAT6] Constructor ...\n");
            // The connection is created first because both masters take LConn when they are
            // constructed.
            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            ProtMaster = new Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster { LogLevel= MiscLib.FileLogs.FileLog_Levels.Debug, LConn=LConn, CommTimeout=800, RetryCount=1 };
            XMmaster = new Protocols.Xmodem.XmodemMaster.XmodemMaster { LogLevel= MiscLib.FileLogs.FileLog_Levels.Debug, LConn=LConn };
            Data6 = new Data.FAT6_Data();
        }
    }
}
