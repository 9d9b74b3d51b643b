using CommunicLib.Devices;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Tests.Core;

namespace CommunicLib.Tests.EvrivikA
{
    /// <summary>Puts a device on a TcpClientConn to a stand-in, as DEVICES.md prescribes under Mono.</summary>
    static class EvrivikLine
    {
        public static T Open<T>(T Device, int Port, byte Addr = 1) where T : Base_Device
        {
            ((IModbusMaster)Device).CommAddr = Addr;
            return Lines.Attach(Device, Port);
        }
    }
}
