// Runs a stand-in as a program: StandIns <protocol> <port> [name=value ...]
//   rtu | ascii   register=value ...          Modbus slave (holding registers)
//   xmodem        file=path kind=crc          Xmodem receiver (kind crc, xmodem or 1k), writes what it gets to the file
//   hart          address=n current=mA pv=x   HART field device
//   iec           ident=text code=value ...   IEC 62056 meter (data rows in order)
//   scpi          load=ohm                    SCPI power supply
//   loconet | eag3                            LocoNet peer, EAG3 controller
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace StandIns
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("StandIns <rtu|ascii|xmodem|hart|iec|scpi|loconet|eag3> <port> [name=value ...]");
                return 2;
            }
            int port = int.Parse(args[1]);
            var values = args.Skip(2).Select(a => a.Split(new[] { '=' }, 2)).Select(kv => new KeyValuePair<string, string>(kv[0], kv[1])).ToList();
            string Value(string name, string otherwise) => values.Where(kv => kv.Key == name).Select(kv => kv.Value).DefaultIfEmpty(otherwise).First();
            float Number(string name, string otherwise) => float.Parse(Value(name, otherwise), CultureInfo.InvariantCulture);
            switch (args[0])
            {
                case "rtu":
                case "ascii":
                    var slave = new ModbusSlaveStandIn(port) { Ascii = args[0] == "ascii" };
                    foreach (var kv in values) slave.Holding[int.Parse(kv.Key)] = ushort.Parse(kv.Value);
                    port = slave.Port;
                    break;
                case "xmodem": port = new XmodemReceiverStandIn(Value("file", "image.bin"), port) { Kind = Value("kind", "crc") }.Port; break;
                case "hart":
                    var hart = new HartDeviceStandIn(port) { PollingAddress = byte.Parse(Value("address", "0")), Current = Number("current", "12") };
                    hart.Values[0] = Number("pv", "0");
                    port = hart.Port;
                    break;
                case "iec":
                    var meter = new Iec62056MeterStandIn(port) { Ident = Value("ident", "XYZ5METER100") };
                    meter.Registers.AddRange(values.Where(kv => kv.Key != "ident"));
                    port = meter.Port;
                    break;
                case "scpi": port = new ScpiInstrumentStandIn(port) { LoadOhm = Number("load", "10") }.Port; break;
                case "loconet": port = new LocoNetPeerStandIn(port).Port; break;
                case "eag3": port = new Eag3StandIn(port).Port; break;
                default:
                    Console.WriteLine("Unknown protocol {0}", args[0]);
                    return 2;
            }
            Console.WriteLine("{0} stand-in on 127.0.0.1:{1}", args[0], port);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
