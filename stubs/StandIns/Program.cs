// Runs a stand-in as a program: StandIns <rtu|ascii> <port> [register=value ...]
using System;
using System.Threading;

namespace StandIns
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("StandIns <rtu|ascii> <port> [register=value ...]");
                return 2;
            }
            var slave = new ModbusSlaveStandIn(int.Parse(args[1])) { Ascii = args[0] == "ascii" };
            for (int i = 2; i < args.Length; i++)
            {
                string[] kv = args[i].Split('=');
                slave.Holding[int.Parse(kv[0])] = ushort.Parse(kv[1]);
            }
            Console.WriteLine("Modbus {0} slave on 127.0.0.1:{1}", args[0], slave.Port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
