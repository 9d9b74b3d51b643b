/*
 * Exercises the library's line connections end to end: a serial port opened with settings from its
 * options dialog, a TCP client against a loopback listener, and a UDP client and server talking to
 * each other. Each connection comes from LineConnection.Create and is configured with
 * ConnectionSetup. It is then opened, used and closed, while its state, pin and receive events are
 * collected into lists. Open, close and send return false on success and true on failure, as the
 * asserts show. Received data is gathered under a lock and polled through Lines.WaitFor instead of
 * being read once.
 */
using System.Collections.Generic;
using System.Data;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Connections.UdpClientConnection;
using CommunicLib.Connections.UdpServerConnection;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class LineConnectionTests
    {
        [Fact]
        public void SerialPortOpensFromOptionsDialogSendsSetsPinsAndCloses()
        {
            using (var psu = new ScpiInstrumentStandIn())
            using (var pty = new PtyBridge(psu.Port))
            using (var dlg = new SerialConnFormOptions())
            {
                var baud = Lines.Find<ComboBox>(dlg, "Cmb_BaudRate");
                // The last baud-rate entry is expected to map to 115200 through the dialog's
                // BaudRate property; the settings are then set back to 9600 8-N-1 directly.
                baud.SelectedIndex = baud.Items.Count - 1;
                Assert.Equal(115200, dlg.BaudRate);
                dlg.BaudRate = 9600; dlg.DataBits = 8; dlg.PortParity = Parity.None; dlg.StopBits = StopBits.One;
                // PerformClick does nothing on a button that cannot be selected, so the dialog is
                // shown before its accept button is clicked.
                dlg.Show();
                dlg.AcceptButton.PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);

                var line = (SerialPortConn)LineConnection.Create(LineConnection_Types.SerialPort);
                // The dialog lists the system's ports; the pseudo-terminal is named directly.
                line.ConnectionSetup(new SerialPortSetup { PortName = pty.Path, PortBaudRate = dlg.BaudRate, PortDataBits = dlg.DataBits, PortParity = dlg.PortParity, PortStopBits = dlg.StopBits });
                // The handlers are attached before the line opens so the Open state is captured;
                // the closing asserts look only at the last two states, so any earlier ones do not
                // matter.
                var states = new List<ConnectionState>();
                var pins = new List<(SerialPortConn_Pins, bool)>();
                var rx = new StringBuilder();
                line.Event_ConnState += (t, s, st) => states.Add(st);
                line.Event_PinChange += (p, v) => pins.Add((p, v));
                line.Event_RX_Bytes += b => { lock (rx) rx.Append(Encoding.ASCII.GetString(b)); };

                Assert.False(line.ConnectionOpen());
                Assert.True(line.ConnectionIsOpen());
                Lines.PumpReceive(line.SP, line, "Handler_SP_DataReceived");
                line.DtrSet(true);
                line.RtsSet(true);
                // The request is seven ASCII bytes, '*IDN?' plus CR and LF, which is exactly what
                // the transmit counter TXB must show afterwards.
                Assert.False(line.Send("*IDN?\r\n"));
                // The reply may arrive over several receive events, so the test waits until the
                // line end has been collected before comparing the whole text.
                Assert.True(Lines.WaitFor(() => { lock (rx) return rx.ToString().Contains("\r\n"); }));
                Assert.Equal(psu.Ident + "\r\n", rx.ToString());
                Assert.Equal(7UL, line.TXB);
                Assert.True(line.SP.DtrEnable && line.SP.RtsEnable);
                // Each pin change is reported once, in the order the pins were set.
                Assert.Equal(new[] { (SerialPortConn_Pins.DTR, true), (SerialPortConn_Pins.RTS, true) }, pins);

                Assert.False(line.ConnectionClose());
                Assert.False(line.ConnectionIsOpen());
                Assert.Equal(ConnectionState.Open, states[states.Count - 2]);
                Assert.Equal(ConnectionState.Closed, states.Last());
            }
        }

        [Fact]
        public void SerialPortOpenFailsOnMissingPort()
        {
            var line = (SerialPortConn)LineConnection.Create(LineConnection_Types.SerialPort);
            line.ConnectionSetup(new SerialPortSetup { PortName = "/nonexistent/tty", PortBaudRate = 9600, PortDataBits = 8, PortParity = Parity.None, PortStopBits = StopBits.One });
            // Starting from Open means the assert below passes only if the state event actually
            // fired with Closed.
            ConnectionState last = ConnectionState.Open;
            line.Event_ConnState += (t, s, st) => last = st;
            // A port that cannot be opened makes ConnectionOpen return true and report Closed; a
            // send on that line then fails as well.
            Assert.True(line.ConnectionOpen());
            Assert.Equal(ConnectionState.Closed, last);
            Assert.True(line.Send(new byte[] { 1 }));
        }

        [Fact]
        public void TcpClientSendsReceivesAndReportsBrokenPeer()
        {
            // Binding to port 0 lets the system choose a free port, which is read back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var line = Lines.Tcp(((IPEndPoint)listener.LocalEndpoint).Port);
            var states = new List<ConnectionState>();
            var rx = new List<byte>();
            line.Event_ConnState += (t, s, st) => states.Add(st);
            line.Event_RX_Bytes += b => { lock (rx) rx.AddRange(b); };
            // AcceptTcpClient blocks until a client connects, and here that client is the line
            // built by Lines.Tcp.
            using (TcpClient peer = listener.AcceptTcpClient())
            {
                Assert.True(line.ConnectionIsOpen());
                Assert.False(line.Send("ping"));
                var buf = new byte[4];
                Assert.Equal(4, peer.GetStream().Read(buf, 0, 4));
                Assert.Equal("ping", Encoding.ASCII.GetString(buf));
                peer.GetStream().Write(new byte[] { 1, 2, 3 }, 0, 3);
                // The peer's three bytes may be split over several receive events, so the test
                // waits for their total count.
                Assert.True(Lines.WaitFor(() => { lock (rx) return rx.Count == 3; }));
                Assert.Equal(4UL, line.TXB);
            }
            listener.Stop();
            // Disposing the peer closes its socket; the line then reports Broken and no longer
            // counts as open.
            Assert.True(Lines.WaitFor(() => states.Contains(ConnectionState.Broken)));
            Assert.False(line.ConnectionIsOpen());
        }

        [Fact]
        public void TcpClientOpenedBeforeItsSetupReportsClosed()
        {
            var line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            ConnectionState last = ConnectionState.Open;
            line.Event_ConnState += (t, s, st) => last = st;
            // Without a setup the open call still returns false, but the state event later reports
            // Closed, so this failure shows up only through the event.
            Assert.False(line.ConnectionOpen());
            Assert.True(Lines.WaitFor(() => last == ConnectionState.Closed));
            Assert.False(line.ConnectionIsOpen());
        }

        [Fact]
        public void UdpClientAndServerExchangeAndServerAnswersLastSender()
        {
            int port;
            // The probe socket takes a free port and releases it on disposal, so the server can
            // bind the same number.
            using (var probe = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0))) port = ((IPEndPoint)probe.Client.LocalEndPoint).Port;
            var server = (UdpServerConn)LineConnection.Create(LineConnection_Types.UdpServer);
            server.ConnectionSetup(new UdpServerSetup { EP = new IPEndPoint(IPAddress.Loopback, port) });
            var srvRx = new List<(IPEndPoint, byte[])>();
            server.Event_EndPointDataRcv += (ep, d) => { lock (srvRx) srvRx.Add((ep, d)); };
            // The server answers each datagram with its bytes reversed, so 1,2,3 from the client
            // comes back as 3,2,1 and the server's TXB counts 3.
            server.Event_RX_Bytes += d => server.Send(d.Reverse().ToArray());
            Assert.False(server.ConnectionOpen());
            // Opening completes asynchronously, so the test waits for ConnectionIsOpen after the
            // open call returns.
            Assert.True(Lines.WaitFor(server.ConnectionIsOpen));

            var client = (UdpClientConn)LineConnection.Create(LineConnection_Types.UdpClient);
            client.ConnectionSetup(new UdpClientSetup { EP = server.ConnSetup.EP });
            var cliRx = new List<byte>();
            client.Event_RX_Bytes += d => { lock (cliRx) cliRx.AddRange(d); };
            Assert.False(client.ConnectionOpen());
            Assert.True(Lines.WaitFor(client.ConnectionIsOpen));
            Assert.False(client.Send(new byte[] { 1, 2, 3 }));

            Assert.True(Lines.WaitFor(() => { lock (cliRx) return cliRx.Count == 3; }));
            Assert.Equal(new byte[] { 3, 2, 1 }, cliRx);
            Assert.Equal(new byte[] { 1, 2, 3 }, srvRx.Single().Item2);
            Assert.Equal(3UL, server.TXB);

            using (var other = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                // Receive throws after 4 s instead of blocking forever if the datagram never
                // arrives.
                other.Client.ReceiveTimeout = 4000;
                // Changing SendEP sends the client's next datagram to the other socket instead of
                // to the server.
                client.SendEP = (IPEndPoint)other.Client.LocalEndPoint;
                Assert.False(client.Send(new byte[] { 4, 5 }));
                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal(new byte[] { 4, 5 }, other.Receive(ref from));
            }
            client.ConnectionClose();
            server.ConnectionClose();
        }
    }
}
