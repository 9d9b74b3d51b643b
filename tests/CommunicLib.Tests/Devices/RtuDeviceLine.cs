using CommunicLib.Devices.RTU;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Tests.Core;

namespace CommunicLib.Tests.Devices
{
    /// <summary>Puts an RTU device (Modbus and XMODEM masters) on one TcpClientConn to a stand-in.</summary>
    static class RtuDeviceLine
    {
        public static T Open<T>(T Device, int Port, byte Addr = 5) where T : RTU_Device
        {
            ((IModbusMaster)Device).CommAddr = Addr;
            return Lines.Attach(Device, Port);
        }
    }
}
