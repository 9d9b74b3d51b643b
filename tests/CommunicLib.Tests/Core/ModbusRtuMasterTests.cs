using System.Net;
using System.Threading;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.Conversion;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class ModbusRtuMasterTests
    {
        [Fact]
        public void ReadsHoldingRegistersFromSlave()
        {
            using (var slave = new ModbusSlaveStandIn())
            {
                slave.Holding[10] = 0x1234;
                slave.Holding[11] = 0xBEEF;
                var line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
                line.ConnectionSetup(new TcpSetup { EP = new IPEndPoint(IPAddress.Loopback, slave.Port) });
                var master = new ModbusRtuMaster { LConn = line, CommTimeout = 800, RetryCount = 1 };
                line.ConnectionOpen();
                master.ProtStart();
                try
                {
                    Assert.False(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 10, 2));
                    var data = master.RegisterReadData(EndianBitConverter.Big);
                    Assert.Equal(0x1234, data.GetUInt16(3, EndianBitConverter.Big));
                    Assert.Equal(0xBEEF, data.GetUInt16(5, EndianBitConverter.Big));
                }
                finally
                {
                    master.ProtStop();
                    line.ConnectionClose();
                }
            }
        }
    }
}
