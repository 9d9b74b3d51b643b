using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices.RTU;
using CommunicLib.Protocols.Modbus;
using Xunit;

namespace CommunicLib.Tests.Issue7
{
    /// <summary>Puts an RTU device (Modbus and XMODEM masters) on one TcpClientConn to a stand-in.</summary>
    static class Issue7Line
    {
        public static T Open<T>(T Device, int Port, byte Addr = 5) where T : RTU_Device
        {
            var Line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            Line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, Port) });
            Device.LConn = Line;
            Device.ProtMaster.LConn = Line;
            Device.XMmaster.LConn = Line;
            ((IModbusMaster)Device).CommAddr = Addr;
            Assert.False(Device.ConnectionOpen());
            Assert.True(Pump(() => Device.ConnectionIsOpen()));   // the line connects on its own thread
            return Device;
        }

        /// <summary>Runs the UI message loop until the condition holds (events may arrive by BeginInvoke).</summary>
        public static bool Pump(Func<bool> Condition, int TimeoutMs = 3000)
        {
            var End = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!Condition() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Condition();
        }

        public static Control Find(Control Parent, string Name) => Parent.Controls.Find(Name, true)[0];

        public static void Click(Control Parent, string ToolStrip, string Item) =>
            ((ToolStrip)Find(Parent, ToolStrip)).Items[Item].PerformClick();
    }
}
