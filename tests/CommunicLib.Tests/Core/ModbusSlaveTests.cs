/*
 * Runs a ModbusSlaveTest device on a UDP server line and queries it with a ModbusRtuMaster over a
 * UDP client line. It then checks that a ModbusFrameControl bound to the slave lists the received
 * request. The slave's LConn and ProtMaster.LConn share the server line, and the client targets
 * the server's own endpoint. The frame grid fills through the form's message loop, so its wait
 * pumps DoEvents.
 */
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.UdpClientConnection;
using CommunicLib.Connections.UdpServerConnection;
using CommunicLib.Devices.ModbusSlave;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.Conversion;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class ModbusSlaveTests
    {
        [Fact]
        public void SlaveAnswersMasterAndFrameControlShowsTheFrame()
        {
            int port;
            // A UdpClient bound to port 0 gets a free port from the system. It is disposed before
            // the server line binds that same port.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            // CommAddr 4 is the address the master must use to get an answer.
            var slave = new ModbusSlaveTest { CommAddr = 4 };
            var line = (UdpServerConn)LineConnection.Create(LineConnection_Types.UdpServer);
            line.ConnectionSetup(new UdpServerSetup { EP = new IPEndPoint(IPAddress.Loopback, port) });
            slave.LConn = slave.ProtMaster.LConn = line;
            using (var form = new Form())
            {
                var view = new ModbusFrameControl { MBslave = slave };
                form.Controls.Add(view);
                form.Show();
                Assert.False(slave.ConnectionOpen());
                Assert.True(Lines.WaitFor(line.ConnectionIsOpen));

                var client = (UdpClientConn)LineConnection.Create(LineConnection_Types.UdpClient);
                client.ConnectionSetup(new UdpClientSetup { EP = line.ConnSetup.EP });
                client.ConnectionOpen();
                Assert.True(Lines.WaitFor(client.ConnectionIsOpen));
                var master = new ModbusRtuMaster { LConn = client, CommTimeout = 800, RetryCount = 0 };
                master.ProtStart();
                try
                {
                    Assert.False(master.RegisterRead(4, Modbus_Functions.ReadMultipleHoldingRegisters, 0x16, 2));
                    // Offset 5 is the second register after address, function and byte count; the
                    // test expects it to be 1.
                    Assert.Equal(1, master.RegisterReadData(EndianBitConverter.Big).GetUInt16(5, EndianBitConverter.Big));

                    var grid = (DataGridView)view.Controls.Find("Dgv_Frame", true)[0];
                    Assert.True(Lines.WaitFor(() => { Application.DoEvents(); return grid.Rows.Count == 1; }));
                    Assert.Equal((byte)4, grid.Rows[0].Cells["Address"].Value);
                    Assert.Equal((byte)3, grid.Rows[0].Cells["Fnc"].Value);
                    // Data holds the request's start 0x0016 and count 0x0002. Spaces and dashes
                    // are stripped so that either display format matches.
                    Assert.Equal("00160002", ((string)grid.Rows[0].Cells["Data"].Value).Replace(" ", "").Replace("-", ""));
                    var status = (StatusStrip)view.Controls.Find("Sts_Main", true)[0];
                    Assert.Equal("Rows=1", status.Items["Tssl_RowCount"].Text);
                }
                finally
                {
                    // The master stops first, then the client line closes and the slave's line
                    // last.
                    master.ProtStop();
                    client.ConnectionClose();
                    slave.ConnectionClose();
                }
            }
        }
    }
}
