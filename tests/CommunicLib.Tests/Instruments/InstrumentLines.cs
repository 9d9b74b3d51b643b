using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Devices;
using CommunicLib.Tests.Core;

namespace CommunicLib.Tests.Instruments
{
    static class InstrumentLines
    {
        /// <summary>
        /// Opens a serial device on the pseudo-terminal that socat joins to its stand-in, as a caller
        /// does (ConnSetup, ConnectionOpen). Mono raises no DataReceived: the line's own receive
        /// handler is raised by polling, unless the reply is to be lost (pump false).
        /// </summary>
        public static T OpenSerial<T>(T device, PtyBridge pty, bool pump = true) where T : Base_Device, ISerialConn
        {
            device.ConnSetup = new SerialPortSetup { PortName = pty.Path, PortBaudRate = 9600, PortDataBits = 8, PortParity = Parity.None, PortStopBits = StopBits.One };
            Xunit.Assert.False(device.ConnectionOpen());
            if (pump) Lines.PumpReceive(((SerialPortConn)device.LConn).SP, device.LConn, "Handler_SP_DataReceived");
            return device;
        }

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
