using System;
using System.Data;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using StandIns;

namespace CommunicLib.Tests.Instruments
{
    /// <summary>
    /// The serial line of a SCPI instrument in the tests. ScpiMaster needs a SerialPortConn, Mono's
    /// SerialPort raises no DataReceived and a pty refuses the DTR/RTS it sets on open: so each
    /// CR LF line the device sends goes to the stand-in, and its answer comes back through the
    /// connection's own receive event, byte by byte into ScpiMaster's parser.
    /// </summary>
    class ScpiLine : SerialPortConn
    {
        public readonly ScpiInstrumentStandIn Instrument;
        public bool Mute;
        bool Open;
        readonly StringBuilder Pending = new StringBuilder();

        public ScpiLine(ScpiInstrumentStandIn instrument) { Instrument = instrument; }

        public override bool ConnectionOpen()
        {
            Open = true;
            OnConnectionChange(LineConnection_Types.SerialPort, "stand-in", ConnectionState.Open);
            return false;
        }
        public override bool ConnectionClose()
        {
            Open = false;
            OnConnectionChange(LineConnection_Types.SerialPort, "stand-in", ConnectionState.Closed);
            return false;
        }
        public override bool ConnectionIsOpen() => Open;
        public override bool Send(byte[] SndData)
        {
            if (!Open) return true;
            foreach (byte b in SndData)
            {
                if (b != '\n') { if (b != '\r') Pending.Append((char)b); continue; }
                string answer = Instrument.Execute(Pending.ToString().Trim());
                Pending.Clear();
                if (answer == null || Mute) continue;
                byte[] reply = Encoding.ASCII.GetBytes(answer + "\r\n");
                ThreadPool.QueueUserWorkItem(_ => { Thread.Sleep(5); OnRxBytes(reply); });
            }
            return false;
        }
    }

    static class InstrumentLines
    {
        /// <summary>Puts the device (and its master) on one TcpClientConn to the stand-in and opens it.</summary>
        public static void Connect(Base_Device device, int port)
        {
            var line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, port) });
            device.LConn = line;
            device.ProtMaster.LConn = line;
            device.ConnectionOpen();
            WaitFor(() => line.ConnectionIsOpen(), 2000);
        }

        /// <summary>Waits, pumping the UI messages, until the condition holds; fails after ms.</summary>
        public static void WaitFor(Func<bool> condition, int ms)
        {
            var sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("condition not met in " + ms + " ms");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A control's private field (designer child).</summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }
    }
}
