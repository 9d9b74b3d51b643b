/*
 * Sends SCPI commands and queries through a ScpiMaster on a serial line that a PtyBridge joins to
 * a ScpiInstrumentStandIn. It checks the replies and the list of commands the instrument logged.
 * The line is opened before polling starts on its port, and the protocol is started last. Stop
 * runs before close in finally.
 */
using System.IO.Ports;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Protocols.SCPI;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class ScpiMasterTests
    {
        [Fact]
        public void CommandsAndQueriesGoOverTheSerialLine()
        {
            using (var psu = new ScpiInstrumentStandIn { LoadOhm = 4f, CurrentSet = 5f })
            using (var pty = new PtyBridge(psu.Port))
            {
                var line = (SerialPortConn)LineConnection.Create(LineConnection_Types.SerialPort);
                line.ConnectionSetup(new SerialPortSetup { PortName = pty.Path, PortBaudRate = 9600, PortDataBits = 8, PortParity = Parity.None, PortStopBits = StopBits.One });
                var master = new ScpiMaster { LConn = line };
                master.ProtSetup(0, 0, 0, 500, 1);
                Assert.False(line.ConnectionOpen());
                // Polling starts right after open, so that replies reach the line's receive
                // handler.
                Lines.PumpReceive(line.SP, line, "Handler_SP_DataReceived");
                master.ProtStart();
                try
                {
                    Assert.False(master.Send("VOLT 12.5"));
                    Assert.False(master.Send("OUTPUT 1"));
                    Assert.False(master.SendReceive("*IDN?"));
                    Assert.Equal(psu.Ident, master.ReadString);
                    Assert.False(master.SendReceive("MEAS:ALL:INFO?"));
                    // The fields follow from the set values: 12.5 V across 4 ohm gives 3.125 A and
                    // 12.5 × 3.125 = 39.0625 W, with the 5 A current set shown as well.
                    Assert.Equal("12.5,3.125,39.0625,12.5,5,0,1", master.ReadString);
                    Assert.True(line.SP.DtrEnable);
                    // A query the instrument does not answer ends by the master's timeout.
                    Assert.True(master.SendReceive("SYST:ERR?"));
                    // SYST:ERR? is logged although it was never answered, and all five commands
                    // arrived in the order sent.
                    Assert.Equal(new[] { "VOLT 12.5", "OUTPUT 1", "*IDN?", "MEAS:ALL:INFO?", "SYST:ERR?" }, psu.Commands);
                }
                finally { master.ProtStop(); line.ConnectionClose(); }
            }
        }
    }
}
