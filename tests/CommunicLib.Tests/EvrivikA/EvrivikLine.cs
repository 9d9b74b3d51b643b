using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using CommunicLib.Protocols.Modbus;
using Xunit;

namespace CommunicLib.Tests.EvrivikA
{
    /// <summary>Puts a device on a TcpClientConn to a stand-in, as DEVICES.md prescribes under Mono.</summary>
    static class EvrivikLine
    {
        public static T Open<T>(T Device, int Port, byte Addr = 1) where T : Base_Device
        {
            var Line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            Line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, Port) });
            Device.LConn = Line;
            Device.ProtMaster.LConn = Line;
            ((IModbusMaster)Device).CommAddr = Addr;
            Assert.False(Device.ConnectionOpen());
            Assert.True(Pump(Device.ConnectionIsOpen));
            return Device;
        }

        /// <summary>Runs the UI message loop until the condition holds (events arrive by BeginInvoke).</summary>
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

        /// <summary>Stores a big-endian float in two holding registers.</summary>
        public static void SetFloat(ushort[] Regs, int At, float Value)
        {
            byte[] B = BitConverter.GetBytes(Value);
            Regs[At] = (ushort)((B[3] << 8) | B[2]);
            Regs[At + 1] = (ushort)((B[1] << 8) | B[0]);
        }

        public static float GetFloat(ushort[] Regs, int At) =>
            BitConverter.ToSingle(new[] { (byte)Regs[At + 1], (byte)(Regs[At + 1] >> 8), (byte)Regs[At], (byte)(Regs[At] >> 8) }, 0);
    }
}
