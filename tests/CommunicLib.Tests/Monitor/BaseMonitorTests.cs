/*
 * Tests the UDP base monitor. A MonitorPair opens a server and a client on loopback ports and lets
 * tests register the client. The same pair is shared by every test in BaseMonitorTests, so the
 * test constructor empties the server's client list before each test. The tests check the
 * registration reply, forwarded log messages, requests such as clearing the server's clients, the
 * re-registration timing, and the client control that shows what the server reports.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.BaseMonitor;
using CommunicLib.BaseMonitor.Client;
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Tests.Core;
using MiscLib.FileLogs;
using Xunit;

namespace CommunicLib.Tests.Monitor
{
    /// <summary>A server and a client on 127.0.0.1, each on a free UDP port.</summary>
    public sealed class MonitorPair : IDisposable
    {
        public readonly Base_MonitorServer Server;
        public readonly Base_MonitorClient Client;
        public readonly int ClientPort;

        /// <summary>
        /// Binding port 0 makes the OS pick an unused UDP port. The socket is closed at the end of
        /// the using block, so the number is free again for the server or client that opens it
        /// next.
        /// </summary>
        public static int FreeUdpPort()
        {
            using (var U = new UdpClient(0)) return ((IPEndPoint)U.Client.LocalEndPoint).Port;
        }

        public MonitorPair()
        {
            int ServerPort = FreeUdpPort();
            ClientPort = FreeUdpPort();
            Server = new Base_MonitorServer(ServerPort);
            Server.Open();
            // ServerEP is set in the initializer, before Open, so the client already knows where
            // to send its requests once it is open.
            Client = new Base_MonitorClient(ClientPort) { ServerEP = new IPEndPoint(IPAddress.Loopback, ServerPort) };
            Client.Open();
            // Open may finish asynchronously, so the constructor polls until both sides report
            // open before any test sends.
            Lines.WaitFor(() => Server.IsOpen() && Client.IsOpen());
        }

        /// <summary>Registers the client and waits for the server's answer.</summary>
        public BaseMonitorServerInfo Register()
        {
            BaseMonitorServerInfo Info = null;
            // A local handler captures the first server info that arrives; it is removed after the
            // wait, so later registrations on the shared client no longer write into this
            // variable.
            Delegate_BaseMonitor_ServerInfo H = I => Info = I;
            Client.Event_ServerInfo += H;
            Client.Send_Register();
            Lines.WaitFor(() => Info != null);
            Client.Event_ServerInfo -= H;
            return Info;
        }

        public void Dispose()
        {
            Client.Dispose();
            Server.Dispose();
        }
    }

    public class BaseMonitorTests : IClassFixture<MonitorPair>
    {
        private readonly MonitorPair P;

        public BaseMonitorTests(MonitorPair Pair)
        {
            P = Pair;
            // The fixture outlives each test, so without this clear a registration from an earlier
            // test would break the Single and Count assertions.
            P.Server.ListClientInfo.Clear();
        }

        [Fact]
        public void ClientRegistersAndReceivesInfo()
        {
            BaseMonitorClientInfo CI = null;
            // The client raises Event_CI with the record the server keeps for it, which includes
            // the port the server sends replies to.
            P.Client.Event_CI += I => CI = I;
            BaseMonitorServerInfo SI = P.Register();
            Assert.NotNull(SI);
            Assert.Equal(Environment.MachineName, SI.HostName);
            Assert.True(Lines.WaitFor(() => CI != null));
            Assert.Equal(P.ClientPort, CI.RcvUdpPort);
            // Exactly one entry is expected, because the constructor emptied the list and Register
            // ran once.
            Assert.Single(P.Server.ListClientInfo);
        }

        [Fact]
        public void ClientControlShowsServerAndClients()
        {
            // Its own pair: the control keeps its handlers on the client after the form is gone.
            using (var Own = new MonitorPair())
            using (var F = new Form())
            {
                var Ctl = new BaseMonitorClientControl();
                F.Controls.Add(Ctl);
                F.Show();
                // The client is assigned after the form is shown; the registration that follows
                // fills both the host name box and the client grid.
                Ctl.BMClient = Own.Client;
                Own.Register();
                // Find with true searches nested child controls by name, and [0] throws if the
                // control is missing.
                var Host = (TextBox)Ctl.Controls.Find("Txb_RemoteHostName", true)[0];
                var Grid = (DataGridView)Ctl.Controls.Find("Dgv_ClientInfo", true)[0];
                // The wait result is not asserted here; if it times out, the equality checks below
                // fail instead.
                Lines.WaitFor(() => Host.Text != "" && Grid.Rows.Count > 0);
                Assert.Equal(Environment.MachineName, Host.Text);
                Assert.Equal(Own.ClientPort, Grid.Rows[0].Cells["RcvUdpPort"].Value);
            }
        }

        [Fact]
        public void ClientControlTakesServerAddressBeforeItsClient()
        {
            using (var F = new Form())
            {
                var Ctl = new BaseMonitorClientControl();
                F.Controls.Add(Ctl);
                F.Show();
                // Lines.Field reads the control's private error button by field name, so the test
                // can check its visibility without any client attached.
                var Error = Lines.Field<ToolStripButton>(Ctl, "Tsb_ServerEPError");
                // A full host:port string is accepted and the error button is hidden. Dropping the
                // port makes it appear.
                Ctl.ConnectionStr = "127.0.0.1:11000";
                Assert.False(Error.Available);
                Ctl.ConnectionStr = "127.0.0.1:";
                Assert.True(Error.Available);
            }
        }

        [Fact]
        public void LogMessageIsForwardedToClient()
        {
            // The server sends messages to registered clients, so the client registers first.
            P.Register();
            FileLogMessage Got = null;
            P.Client.Event_RemoteMessage += M => Got = M;
            P.Server.Send_Message(new FileLogMessage { Level = FileLog_Levels.Warning, Text = "Pump 2 stopped" });
            Assert.True(Lines.WaitFor(() => Got != null));
            Assert.Equal("Pump 2 stopped", Got.Text);
        }

        [Fact]
        public void RequestIsAnsweredByServer()
        {
            P.Register();
            Assert.Single(P.Server.ListClientInfo);
            // The client asks the server to empty its list. The test then waits for the count to
            // drop instead of reading an answer.
            P.Client.Send_ClientsClear();
            Assert.True(Lines.WaitFor(() => P.Server.ListClientInfo.Count == 0));
        }

        [Fact]
        public void ClientReRegistersOnlyAfterSilence_AndRefusedTypeIsDropped()
        {
            P.Register();
            int Registered = 0;
            Delegate_BaseMonitor_ClientInfo_Count H = (I, N) => Registered++;
            P.Server.Event_CI_Count += H;
            // The list is cleared after the first registration, so Registered counts only the
            // registrations triggered below.
            P.Server.ListClientInfo.Clear();

            // Heard from the server just now: no new registration.
            P.Client.RxLastDT = DateTime.Now;
            P.Client.RegisterCheck();
            // A missing registration cannot be waited for, so the test sleeps for a fixed 300 ms
            // and then checks that nothing arrived.
            Thread.Sleep(300);
            Assert.Equal(0, Registered);

            // Silent for 20 s: the client registers again.
            P.Client.RxLastDT = DateTime.Now.AddSeconds(-20);
            P.Client.RegisterCheck();
            Assert.True(Lines.WaitFor(() => Registered == 1));

            // A type the server's binder refuses changes nothing, and the server goes on answering.
            P.Client.Send(new List<int> { (int)BaseMonitor_RequestTypes.Clients_Clear });
            Thread.Sleep(300);
            Assert.Single(P.Server.ListClientInfo);
            P.Client.Send_ClientsClear();
            Assert.True(Lines.WaitFor(() => P.Server.ListClientInfo.Count == 0));
            // The handler is removed so that registrations in other tests on the shared server are
            // not counted.
            P.Server.Event_CI_Count -= H;
        }
    }
}
