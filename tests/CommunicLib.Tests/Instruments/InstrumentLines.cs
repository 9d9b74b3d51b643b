using System.IO.Ports;
using CommunicLib.Connections.SerialPortConnection;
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
    }
}
