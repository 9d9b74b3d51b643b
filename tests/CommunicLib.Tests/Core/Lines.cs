using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Reflection;
using System.Threading;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;

namespace CommunicLib.Tests.Core
{
    /// <summary>Lines to the stand-ins, as a caller opens them.</summary>
    internal static class Lines
    {
        public static bool WaitFor(Func<bool> done, int ms = 3000)
        {
            var sw = Stopwatch.StartNew();
            while (!done()) { if (sw.ElapsedMilliseconds > ms) return false; Thread.Sleep(10); }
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
