using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using CommunicLib.Devices.EVRIVIK;
using CommunicLib.Devices.RTU;
using Xunit;

namespace CommunicLib.Tests.Core
{
    /// <summary>Lines to the stand-ins, as a caller opens them, and the controls driven as a user would.</summary>
    internal static class Lines
    {
        /// <summary>Waits, running the UI messages (events come back by BeginInvoke), until the condition holds.</summary>
        public static bool WaitFor(Func<bool> done, int ms = 4000)
        {
            var sw = Stopwatch.StartNew();
            while (!done()) { if (sw.ElapsedMilliseconds > ms) return false; Application.DoEvents(); Thread.Sleep(10); }
            return true;
        }

        /// <summary>A TCP line set up for the port, not yet open (a device opens it).</summary>
        public static TcpClientConn TcpSetUp(int port)
        {
            var line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, port) });
            return line;
        }

        public static TcpClientConn Tcp(int port)
        {
            var line = TcpSetUp(port);
            line.ConnectionOpen();
            WaitFor(line.ConnectionIsOpen);
            return line;
        }

        /// <summary>Puts the device and its masters on one TCP line to the stand-in and opens it, as a caller does.</summary>
        public static T Attach<T>(T device, int port) where T : Base_Device
        {
            var line = TcpSetUp(port);
            device.LConn = line;
            device.ProtMaster.LConn = line;
            if (device is RTU_Device rtu && rtu.XMmaster != null) rtu.XMmaster.LConn = line;
            if (device is EVRIVIK_Device evrivik && evrivik.XMmaster != null) evrivik.XMmaster.LConn = line;
            Assert.False(device.ConnectionOpen());
            Assert.True(WaitFor(device.ConnectionIsOpen));   // the line connects on its own thread
            return device;
        }

        public static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true)[0];

        public static Control Find(Control parent, string name) => Find<Control>(parent, name);

        /// <summary>Clicks a tool strip item of the control.</summary>
        public static void Click(Control parent, string toolStrip, string item) =>
            ((ToolStrip)Find(parent, toolStrip)).Items[item].PerformClick();

        /// <summary>Runs a control's event handler as the designer wires it.</summary>
        public static void Click(object control, string handler) =>
            control.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(control, new object[] { control, EventArgs.Empty });

        /// <summary>A designer field of a control (buttons, views, text boxes).</summary>
        public static T Field<T>(object owner, string name) =>
            (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>A big-endian float in two holding registers, high word first.</summary>
        public static void SetFloat(ushort[] regs, int at, float value)
        {
            byte[] b = BitConverter.GetBytes(value);
            regs[at] = (ushort)((b[3] << 8) | b[2]);
            regs[at + 1] = (ushort)((b[1] << 8) | b[0]);
        }

        public static float GetFloat(ushort[] regs, int at) =>
            BitConverter.ToSingle(new[] { (byte)regs[at + 1], (byte)(regs[at + 1] >> 8), (byte)regs[at], (byte)(regs[at] >> 8) }, 0);

        /// <summary>
        /// Mono never raises SerialPort.DataReceived; this raises it by polling, so the library's own
        /// receive handler runs as on Windows.
        /// </summary>
        public static void PumpReceive(System.IO.Ports.SerialPort sp, object owner, string handler)
        {
            MethodInfo m = owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            new Thread(() =>
            {
                while (sp.IsOpen)
                {
                    try { if (sp.BytesToRead > 0) m.Invoke(owner, new object[] { sp, null }); }
                    catch (Exception) { }
                    Thread.Sleep(5);
                }
            }) { IsBackground = true }.Start();
        }
    }

    /// <summary>A serial device: socat joins a pseudo-terminal (Path) to a stand-in's TCP port.</summary>
    internal sealed class PtyBridge : IDisposable
    {
        private static int Count;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), $"cl-pty-{Process.GetCurrentProcess().Id}-{Interlocked.Increment(ref Count)}");
        private readonly Process Socat;

        public PtyBridge(int port)
        {
            Socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={Path} tcp:127.0.0.1:{port}") { UseShellExecute = false });
            Lines.WaitFor(() => File.Exists(Path));
        }

        public void Dispose()
        {
            try { Socat.Kill(); Socat.WaitForExit(); } catch (InvalidOperationException) { }
        }
    }
}
