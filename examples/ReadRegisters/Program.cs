// ReadRegisters <host:port> [slave] [start] [count]
// Opens a TCP line to a Modbus RTU device (or the StandIns program), reads holding registers once
// with ModbusRtuMaster and prints them.
using System;
using System.Diagnostics;
using System.Threading;
using CommunicLib.Connections;
using CommunicLib.Connections.TcpClientConnection;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Modbus.ModbusRtuMaster;
using MiscLib.BinaryBuffer;
using MiscLib.Conversion;
using MiscLib.Misc;

namespace ReadRegisters
{
    /// <summary>
    /// Reads one block of holding registers from a single slave and prints each register as decimal
    /// and hex.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Returns 2 when the host argument is missing, 1 when the line never opens or the slave
        /// gives no answer, and 0 after printing.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("ReadRegisters <host:port> [slave=1] [start=0] [count=4]");
                return 2;
            }
            // byte.Parse and ushort.Parse throw on text that is not a number in range, so a slave
            // of 300 ends the program with an exception instead of an exit code.
            byte slave = args.Length > 1 ? byte.Parse(args[1]) : (byte)1;
            ushort start = args.Length > 2 ? ushort.Parse(args[2]) : (ushort)0;
            ushort count = args.Length > 3 ? ushort.Parse(args[3]) : (ushort)4;

            var line = (TcpClientConn)LineConnection.Create(LineConnection_Types.TcpClient);
            line.ConnectionSetup(new TcpSetup { EP = MiscNetwork.CreateIPEndPoint(args[0]) });
            line.ConnectionOpen();
            // The loop polls every 20 ms for at most 3000 ms, so an unreachable host costs about 3
            // s before exit code 1.
            var sw = Stopwatch.StartNew();
            while (!line.ConnectionIsOpen() && sw.ElapsedMilliseconds < 3000) Thread.Sleep(20);
            if (!line.ConnectionIsOpen())
            {
                Console.WriteLine("Cannot connect to {0}", args[0]);
                return 1;
            }

            var master = new ModbusRtuMaster { LConn = line, CommTimeout = 1000, RetryCount = 1 };
            master.ProtStart();
            // A true result means the read failed, and the same flag picks the exit code at the
            // end.
            bool error = master.RegisterRead(slave, Modbus_Functions.ReadMultipleHoldingRegisters, start, count);
            if (error)
            {
                Console.WriteLine("No answer from slave {0}", slave);
            }
            else
            {
                BinaryBuffer reply = master.RegisterReadData(EndianBitConverter.Big);
                for (int i = 0; i < count; i++)
                {
                    // Register i is taken from byte 3 + 2*i of the reply, big-endian; with count 4
                    // the values come from offsets 3, 5, 7 and 9.
                    ushort value = reply.GetUInt16(3 + 2 * i, EndianBitConverter.Big);
                    Console.WriteLine("{0,5} = {1,5} (0x{1:X4})", start + i, value);
                }
            }
            // Runs on both paths, so the master is stopped and the line closed even when the slave
            // did not answer.
            master.ProtStop();
            line.ConnectionClose();
            return error ? 1 : 0;
        }
    }
}
