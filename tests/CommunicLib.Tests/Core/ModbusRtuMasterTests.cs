/*
 * Exercises ModbusRtuMaster over TCP, both against ModbusSlaveStandIn and against a scripted
 * TcpListener peer. Open builds a master on a line that is already open, with a given timeout and
 * retry count, and starts it. Close stops the protocol before closing the line, and each test that
 * uses Open pairs it with Close in try/finally. RegisterRead and RegisterWrite return false on
 * success. The last reply is read back through RegisterReadData as a big-endian buffer that holds
 * the whole frame, so data offsets start after address, function and byte count. The scripted peer
 * gives one prepared reply per request, to show which bad replies end in a timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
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
                // Here the line is opened and the protocol started before the wait, and no request
                // is made until the line reports open.
                var line = Lines.TcpSetUp(slave.Port);
                var master = new ModbusRtuMaster { LConn = line, CommTimeout = 800, RetryCount = 1 };
                line.ConnectionOpen();
                master.ProtStart();
                Assert.True(Lines.WaitFor(line.ConnectionIsOpen));
                try
                {
                    // No Address is set on this slave, and a request to address 1 is answered: two
                    // registers from 10.
                    Assert.False(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 10, 2));
                    var data = master.RegisterReadData(EndianBitConverter.Big);
                    // Offset 3 skips address, function and byte count; the second register follows
                    // at offset 5.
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

        /// <summary>
        /// Lines.Tcp opens the line and waits for it before the master starts. Defaults are an 800
        /// ms timeout and one retry.
        /// </summary>
        private static ModbusRtuMaster Open(int port, int timeout = 800, int retry = 1)
        {
            var master = new ModbusRtuMaster { LConn = Lines.Tcp(port), CommTimeout = timeout, RetryCount = retry };
            master.ProtStart();
            return master;
        }

        /// <summary>
        /// Stops the protocol first, then closes the line the master used.
        /// </summary>
        private static void Close(ModbusRtuMaster master)
        {
            master.ProtStop();
            master.LConn.ConnectionClose();
        }

        /// <summary>
        /// Packs the values as consecutive big-endian words, e.g. Words(0x0102, 0xA0B0) gives the
        /// bytes 01 02 A0 B0.
        /// </summary>
        private static BinaryBuffer Words(params ushort[] values)
        {
            var b = new BinaryBuffer(EndianBitConverter.Big);
            for (int i = 0; i < values.Length; i++) b.SetUInt16(2 * i, values[i], EndianBitConverter.Big);
            return b;
        }

        [Fact]
        public void WritesRegistersCoilsAndUserStores()
        {
            using (var slave = new ModbusSlaveStandIn { Address = 3 })
            {
                var master = Open(slave.Port);
                var written = new List<(Modbus_Functions, ushort)>();
                // Records, in call order, each write's function and the handler's fourth argument;
                // the five values are compared after all writes are done.
                master.Event_WriteRegisters += (f, s, c, ok) => written.Add((f, ok));
                try
                {
                    // Slave address 3 matches the slave's Address, and each of the five writes
                    // must return false.
                    Assert.False(master.RegisterWrite(3, Modbus_Functions.WriteMultipleHoldingRegisters, 20, 2, Words(0x0102, 0xA0B0)));
                    Assert.False(master.RegisterWrite(3, Modbus_Functions.WriteSingleRegister, 30, 0x7FFF));
                    Assert.False(master.RegisterWrite(3, Modbus_Functions.WriteSingleCoil, 7, 0xFF00));
                    // The four data bytes are expected in the slave's User[0x41] store from index
                    // 4.
                    Assert.False(master.RegisterWrite(3, Modbus_Functions.WriteUser42Register, 1, 1, Words(0x1122, 0x3344)));
                    Assert.False(master.RegisterWrite(3, Modbus_Functions.WriteUser45Register, 4, 2, Words(0xABCD)));
                    Assert.Equal(new ushort[] { 0x0102, 0xA0B0 }, slave.Holding.Skip(20).Take(2));
                    Assert.Equal(0x7FFF, slave.Holding[30]);
                    Assert.True(slave.Coils[7]);
                    Assert.Equal(new byte[] { 0x11, 0x22, 0x33, 0x44 }, slave.User[0x41].Skip(4).Take(4));
                    Assert.Equal(new byte[] { 0xAB, 0xCD }, slave.User[0x44].Skip(4).Take(2));
                    Assert.Equal(new ushort[] { 2, 1, 1, 1, 2 }, written.Select(w => w.Item2));
                }
                finally { Close(master); }
            }
        }

        [Fact]
        public void ReadsEveryOtherFunctionItFrames()
        {
            using (var slave = new ModbusSlaveStandIn())
            {
                // Coils 1 and 8 are set, so reading ten coils from 0 packs into two bytes: 0x02
                // (bit 1 of the first byte) and 0x01 (coil 8, bit 0 of the second byte).
                slave.Coils[1] = slave.Coils[8] = true;
                slave.Discrete[0] = true;
                slave.Input[5] = 0x4321;
                for (int i = 0; i < 8; i++) { slave.User[0x41][4 + i] = (byte)(0x10 + i); slave.User[0x48][8 + i] = (byte)(0x80 + i); }
                slave.User[0x44][2] = 0x5A;
                slave.User[0x4A][9] = 0xEE;
                var master = Open(slave.Port);
                // Local helper: reads from slave address 1, names the function in the failure
                // message, and returns the raw reply frame.
                byte[] Read(Modbus_Functions f, ushort start, ushort count)
                {
                    Assert.False(master.RegisterRead(1, f, start, count), f.ToString());
                    return master.RegisterReadData(EndianBitConverter.Big).GetRAW();
                }
                try
                {
                    // The frame starts with address 1, function 1 and byte count 2, then the two
                    // coil bytes.
                    Assert.Equal(new byte[] { 1, 0x01, 2, 0x02, 0x01 }, Read(Modbus_Functions.ReadCoils, 0, 10).Take(5));
                    // Three discrete inputs fit in one byte; only input 0 is set, giving 0x01.
                    Assert.Equal(new byte[] { 1, 0x02, 1, 0x01 }, Read(Modbus_Functions.ReadDiscreteInputs, 0, 3).Take(4));
                    Assert.Equal(new byte[] { 1, 0x04, 2, 0x43, 0x21 }, Read(Modbus_Functions.ReadInputRegisters, 5, 1).Take(5));
                    // Skip(3) passes address, function and byte count; the eight bytes are
                    // User[0x41] from index 4.
                    Assert.Equal(new byte[] { 0x10, 0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17 }, Read(Modbus_Functions.ReadUser41Register, 1, 2).Skip(3).Take(8));
                    Assert.Equal(0x5A, Read(Modbus_Functions.ReadUser44Register, 2, 1)[3]);
                    Assert.Equal(new byte[] { 0x80, 0x81, 0x82, 0x83, 0x84, 0x85, 0x86, 0x87 }, Read(Modbus_Functions.ReadUser48Register, 1, 1).Skip(3).Take(8));
                    // Function 4A is read with start and count 0; the reply must be 15 bytes long,
                    // with User[0x4A][9] at index 12.
                    byte[] r4A = Read(Modbus_Functions.ReadUser4ARegister, 0, 0);
                    Assert.Equal(15, r4A.Length);
                    Assert.Equal(0xEE, r4A[12]);
                }
                finally { Close(master); }
            }
        }

        [Fact]
        public void ExceptionReplyIsReportedAndTheReadFails()
        {
            using (var slave = new ModbusSlaveStandIn())
            {
                // No retries and a 300 ms timeout keep the failing read short.
                var master = Open(slave.Port, 300, 0);
                byte code = 0;
                var results = new List<Modbus_CommunicationResult>();
                // The exception code is byte 2 of the reply data, after address and function.
                master.Event_Exception += (f, s, c, data) => code = data.GetByte(2);
                master.Event_Result += (cr, d) => results.Add(cr);
                try
                {
                    // Two hundred registers from 0 draw an exception reply. Code 2 is Modbus's
                    // illegal data address, and RegisterRead returns true.
                    Assert.True(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 0, 200));
                    Assert.Equal(2, code);
                    Assert.Contains(Modbus_CommunicationResult.Exception, results);
                }
                finally { Close(master); }
            }
        }

        /// <summary>A peer that answers each 8-byte request with what the test makes of it.</summary>
        private static TcpListener Peer(Func<byte[], byte[]> answer)
        {
            // Port 0 lets the system pick a free port, which the caller reads back from
            // LocalEndpoint.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Only one client is accepted. Its requests are read eight bytes at a time, the size
            // of an RTU read request, and each request gets the answer's bytes. A short read or a
            // stream exception ends the loop.
            listener.BeginAcceptTcpClient(ar =>
            {
                var s = listener.EndAcceptTcpClient(ar).GetStream();
                var req = new byte[8];
                try { while (s.Read(req, 0, 8) == 8) { byte[] a = answer(req); s.Write(a, 0, a.Length); } } catch (Exception) { }
            }, null);
            return listener;
        }

        private static byte[] WithCrc(params byte[] frame)
        {
            // The RTU CRC is appended low byte first, so a CRC of 0xABCD goes out as CD AB.
            ushort crc = ModbusSlaveStandIn.Crc(frame, frame.Length);
            return frame.Concat(new[] { (byte)crc, (byte)(crc >> 8) }).ToArray();
        }

        [Fact]
        public void SilenceBadCrcWrongAddressAndWrongLengthEndInTimeout()
        {
            // One reply per request, in order: nothing at all, then a frame with index 5 (the
            // CRC's low byte) inverted, then a frame from address 9, then a frame whose byte count
            // says 4 for a one-register read, and last a good frame.
            var replies = new Queue<byte[]>(new[]
            {
                new byte[0],
                WithCrc(1, 3, 2, 0x12, 0x34).Select((b, i) => i == 5 ? (byte)(b ^ 0xFF) : b).ToArray(),
                WithCrc(9, 3, 2, 0x12, 0x34),
                WithCrc(1, 3, 4, 0x12, 0x34, 0x56, 0x78),
                WithCrc(1, 3, 2, 0x12, 0x34),
            });
            // The answer ignores the request and dequeues the next prepared reply, so each read
            // consumes exactly one entry.
            var peer = Peer(req => replies.Dequeue());
            var master = Open(((IPEndPoint)peer.LocalEndpoint).Port, 300, 0);
            var results = new List<Modbus_CommunicationResult>();
            master.Event_Result += (cr, d) => results.Add(cr);
            try
            {
                // With retries off, each of the first four reads must fail. None is counted as
                // received, each one ends as Timeout, and the reply from address 9 also raises
                // ErrorAddr.
                for (int i = 0; i < 4; i++) Assert.True(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 0, 1), "reply " + i);
                Assert.Equal(0, master.Statistics.Rcv);
                Assert.Equal(4, results.Count(r => r == Modbus_CommunicationResult.Timeout));
                Assert.Contains(Modbus_CommunicationResult.ErrorAddr, results);
                // The fifth reply is well formed and is read normally after the four failures.
                Assert.False(master.RegisterRead(1, Modbus_Functions.ReadMultipleHoldingRegisters, 0, 1));
                Assert.Equal(0x1234, master.RegisterReadData(EndianBitConverter.Big).GetUInt16(3, EndianBitConverter.Big));
            }
            finally { Close(master); peer.Stop(); }
        }
    }
}
