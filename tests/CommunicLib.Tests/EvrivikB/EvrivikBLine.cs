using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using CommunicLib.Devices.EVRIVIK;
using Xunit;

namespace CommunicLib.Tests.EvrivikB
{
    /// <summary>Puts a device on a TCP line to a stand-in and drives its controls as a user would.</summary>
    internal static class EvrivikBLine
    {
        public static TcpClientConn Line(int Port)
        {
            var L = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            L.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, Port) });
            return L;
        }

        public static T Open<T>(T Dev, int Port) where T : Base_Device
        {
            var Line = EvrivikBLine.Line(Port);
            Dev.LConn = Line;
            Dev.ProtMaster.LConn = Line;
            if (Dev is EVRIVIK_Device E && E.XMmaster != null) E.XMmaster.LConn = Line;
            Assert.False(Dev.ConnectionOpen());
            Assert.True(SpinWait.SpinUntil(Dev.ConnectionIsOpen, 3000));
            return Dev;
        }

        /// <summary>Creates the control's handle and binds the device through the named property.</summary>
        public static C Bind<C>(C Ctl, string Property, object Dev) where C : BaseUserControl
        {
            _ = Ctl.Handle;
            typeof(C).GetProperty(Property).SetValue(Ctl, Dev);
            Ctl.Buttons = true;
            return Ctl;
        }

        /// <summary>Runs a designer-wired handler (button click) of the control.</summary>
        public static void Click(object Ctl, string Handler)
        {
            Ctl.GetType().GetMethod(Handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Ctl, new object[] { null, EventArgs.Empty });
        }

        public static T Field<T>(object Ctl, string Name)
        {
            return (T)Ctl.GetType().GetField(Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(Ctl);
        }

        /// <summary>Bytes as a device packs them into consecutive registers (high byte first).</summary>
        public static void Regs(ushort[] Store, int Start, byte[] Bytes)
        {
            for (int i = 0; i < Bytes.Length; i++)
                Store[Start + i / 2] = (ushort)(i % 2 == 0 ? (Bytes[i] << 8) | (Store[Start + i / 2] & 0xFF) : (Store[Start + i / 2] & 0xFF00) | Bytes[i]);
        }

        public static byte[] Bytes(ushort[] Store, int Start, int Count)
        {
            var B = new byte[Count];
            for (int i = 0; i < Count; i++) B[i] = (byte)(i % 2 == 0 ? Store[Start + i / 2] >> 8 : Store[Start + i / 2]);
            return B;
        }

        /// <summary>Pumps the UI messages until the condition holds.</summary>
        public static bool Until(Func<bool> Condition, int TimeoutMs = 4000)
        {
            var End = DateTime.Now.AddMilliseconds(TimeoutMs);
            while (!Condition() && DateTime.Now < End)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return Condition();
        }
    }
}
