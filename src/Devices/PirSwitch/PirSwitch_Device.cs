/*
 * Builds a PIR switch device that talks over a serial line. The constructor creates one serial
 * connection and gives it to both a Modbus RTU master and an XMODEM master, so both protocols
 * share the same port. It then attaches a new PirSwitchData record. ConnectionSetup stores new
 * serial settings and applies them to that shared connection.
 */
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.PirSwitch.Data;
using CommunicLib.Devices.RTU;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using MiscLib.FileLogs;

namespace CommunicLib.Devices.PirSwitch
{
    internal class PirSwitch_Device : RTU_Device, IModbusMaster, ISerialConn
    {
        public byte CommAddr { get; set; } = 0;

        public SerialPortSetup ConnSetup { get; set; }

        public PirSwitch_Device() : base()
        {
            OnLog(FileLog_Levels.Debug, "[PirSwitch] Constructor ...\n");

            LConn = LineConnection.Create(LineConnection_Types.SerialPort);
            ProtMaster = new ModbusRtuMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn, CommTimeout = 800, RetryCount = 1 };

            XMmaster = new XmodemMaster() { LogLevel = FileLog_Levels.Error, LConn = LConn };

            this.Data = new PirSwitchData();
        }

        public void ConnectionSetup(SerialPortSetup NewSetup)
        {
            // The cast relies on LConn being the serial connection created in the constructor; if
            // LConn were reassigned to another connection type, this line would throw
            // InvalidCastException.
            ConnSetup = NewSetup;
            ((SerialPortConn)LConn).ConnectionSetup(ConnSetup);
        }
    }
}
