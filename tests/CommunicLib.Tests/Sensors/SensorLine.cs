using System;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using StandIns;

namespace CommunicLib.Tests.Sensors
{
    /// <summary>Puts a device on a TcpClientConn to a stand-in, as DEVICES.md says, and small waits.</summary>
    public static class SensorLine
    {
        public static void Attach(Base_Device Device, int Port)
        {
            var Line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            Line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, Port) });
            Device.LConn = Line;
            Device.ProtMaster.LConn = Line;
            Assert(!Device.ConnectionOpen(), "line open");
            Assert(Until(() => Line.ConnectionIsOpen()), "line connected");
        }

        /// <summary>A float in two registers, high word first.</summary>
        public static void Float(ushort[] Regs, int At, float Value)
        {
            byte[] B = BitConverter.GetBytes(Value);
            Regs[At] = (ushort)((B[3] << 8) | B[2]);
            Regs[At + 1] = (ushort)((B[1] << 8) | B[0]);
        }

        /// <summary>Runs the UI loop until the condition holds (events come back by BeginInvoke).</summary>
        public static bool Until(Func<bool> Condition, int TimeoutMs = 3000)
        {
            var End = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!Condition() && DateTime.Now < End) { Application.DoEvents(); Thread.Sleep(10); }
            return Condition();
        }

        public static T Find<T>(Control Parent, string Name) where T : Control
        {
            return (T)Parent.Controls.Find(Name, true)[0];
        }

        /// <summary>Runs a control's own event handler, as its button would.</summary>
        public static void Click(Control Owner, string Handler)
        {
            Owner.GetType().GetMethod(Handler, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Owner, new object[] { Owner, EventArgs.Empty });
        }

        private static void Assert(bool Ok, string What)
        {
            if (!Ok) throw new InvalidOperationException(What);
        }
    }
}
