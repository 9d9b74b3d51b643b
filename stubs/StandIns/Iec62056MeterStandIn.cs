// Stand-in for an IEC 62056-21 meter (optical/serial readout, mode C) over TCP on 127.0.0.1.
// "/?!" CR LF (or "/?address!") gets the identification line; ACK '0' z '0' CR LF gets the data
// block: STX, one "code(value)" row per register, "!", CR LF, ETX and the BCC (XOR of all bytes
// after STX up to and including ETX). Both come from the meter's own state.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace StandIns
{
    public class Iec62056MeterStandIn : TcpStandIn
    {
        public string Address = "";
        public string Ident = "XYZ5METER100";
        /// <summary>Data block rows: register code and value with its unit, e.g. "1.8.0" = "001234.5*kWh".</summary>
        public readonly List<KeyValuePair<string, string>> Registers = new List<KeyValuePair<string, string>>();
        public int Readouts;
        private readonly StringBuilder Line = new StringBuilder();

        public Iec62056MeterStandIn(int port = 0) : base(port) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++)
            {
                Line.Append((char)data[i]);
                if (data[i] != 0x0A) continue;
                string l = Line.ToString().TrimEnd('\r', '\n');
                Line.Clear();
                if (l == "/?" + Address + "!")
                    Write(client, Encoding.ASCII.GetBytes("/" + Ident + "\r\n"));
                else if (l.Length == 4 && l[0] == 0x06 && l[1] == '0' && l[3] == '0')
                    Write(client, DataBlock());
            }
        }

        private byte[] DataBlock()
        {
            var sb = new StringBuilder();
            lock (Registers) foreach (var r in Registers) sb.Append(r.Key).Append('(').Append(r.Value).Append(")\r\n");
            sb.Append("!\r\n\x03");
            byte[] body = Encoding.ASCII.GetBytes(sb.ToString());
            byte bcc = 0;
            foreach (byte b in body) bcc ^= b;
            var block = new List<byte> { 0x02 };
            block.AddRange(body);
            block.Add(bcc);
            Readouts++;
            return block.ToArray();
        }
    }
}
