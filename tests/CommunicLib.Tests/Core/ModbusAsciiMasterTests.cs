using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusAsciiMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class ModbusAsciiMasterTests
    {
        [Fact]
        public void ReadsAndWritesHoldingRegisters()
        {
            using (var slave = new ModbusSlaveStandIn { Ascii = true, Address = 7 })
            {
                slave.Holding[3] = 0x0A0B;
                slave.Holding[4] = 0xFFFE;
                var master = new ModbusAsciiMaster { LConn = Lines.Tcp(slave.Port), CommTimeout = 800, RetryCount = 1 };
                master.ProtStart();
                try
                {
                    Assert.False(master.RegisterRead(7, Modbus_Functions.ReadMultipleHoldingRegisters, 3, 2));
                    // The returned buffer holds the register bytes from offset 3, two big-endian
                    // bytes each: 0x0A0B at offset 3 and 0xFFFE at offset 5.
                    BinaryBuffer data = master.RegisterReadData(EndianBitConverter.Big);
                    Assert.Equal(0x0A0B, data.GetUInt16(3, EndianBitConverter.Big));
                    Assert.Equal(0xFFFE, data.GetUInt16(5, EndianBitConverter.Big));

                    var values = new BinaryBuffer(EndianBitConverter.Big);
                    values.SetUInt16(0, 0x1357, EndianBitConverter.Big);
                    values.SetUInt16(2, 0x2468, EndianBitConverter.Big);
                    // The two values sit at buffer offsets 0 and 2 and land in holding registers
                    // 100 and 101.
                    Assert.False(master.RegisterWrite(7, Modbus_Functions.WriteMultipleHoldingRegisters, 100, 2, values));
                    Assert.Equal(new ushort[] { 0x1357, 0x2468 }, slave.Holding.Skip(100).Take(2));

                    // A read past the last register gets an exception reply: the read ends at once as an error.
                    Modbus_CommunicationResult last = Modbus_CommunicationResult.OK;
                    master.Event_Result += (cr, d) => last = cr;
                    var sw = System.Diagnostics.Stopwatch.StartNew();
                    Assert.True(master.RegisterRead(7, Modbus_Functions.ReadMultipleHoldingRegisters, 65535, 2));
                    // Finishing well under the 800 ms CommTimeout shows that the exception reply
                    // ended the request without waiting for a timeout or retrying.
                    Assert.True(sw.ElapsedMilliseconds < 800, $"took {sw.ElapsedMilliseconds} ms");
                    Assert.Equal(Modbus_CommunicationResult.Exception, last);

                    // With the line closed nothing is sent, and the write reports an error.
                    master.LConn.ConnectionClose();
                    Assert.True(master.RegisterWrite(7, Modbus_Functions.WriteMultipleHoldingRegisters, 100, 2, values));
                }
                finally { master.ProtStop(); master.LConn.ConnectionClose(); }
            }
        }

        [Fact]
        public void BadLrcAndShortReplyFail()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Reply 1: LRC wrong; reply 2: one register where two were asked.
            string[] replies = { ":0103041234567800\r\n", ":010302123" + "4B4\r\n" };
            int n = 0;
            // Only one client is accepted; each request it reads is answered with the next
            // scripted frame, and once both frames are used the loop ends, with errors from the
            // closing line swallowed.
            listener.BeginAcceptTcpClient(ar =>
            {
                var s = listener.EndAcceptTcpClient(ar).GetStream();
                var buf = new byte[64];
                try { while (s.Read(buf, 0, buf.Length) > 0 && n < replies.Length) { byte[] r = Encoding.ASCII.GetBytes(replies[n++]); s.Write(r, 0, r.Length); } } catch (System.Exception) { }
            }, null);
            // With no retries, each RegisterRead consumes exactly one scripted reply.
            var master = new ModbusAsciiMaster { LConn = Lines.Tcp(((IPEndPoint)listener.LocalEndpoint).Port), CommTimeout = 300, RetryCount = 0 };
            Modbus_CommunicationResult last = Modbus_CommunicationResult.OK;
            master.Event_Result += (cr, d) => last = cr;
            master.ProtStart();
            try
            {
                Assert.True(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 0, 2));
                Assert.True(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 0, 2));
                Assert.Equal(Modbus_CommunicationResult.DataSizeError, last);
                // Neither faulty reply is counted as received in the statistics.
                Assert.Equal(0, master.Statistics.Rcv);
            }
            finally { master.ProtStop(); master.LConn.ConnectionClose(); listener.Stop(); }
        }
    }
}
