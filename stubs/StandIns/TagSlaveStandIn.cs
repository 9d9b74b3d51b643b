// Stand-in for the EVRIVIK3007 GPS time unit on the Tag protocol, over TCP on 127.0.0.1.
// Frame (inferred, as TagMaster sends it): 0xAA, function, payload length (UInt16 LE), payload, CRC-16 (Modbus, low byte first).
// It answers from its state and stores what is written; nothing is canned. Multi-byte fields are big-endian (the device's default buffer order).
using System;
using System.Collections.Generic;
using System.IO;

namespace StandIns
{
    public class TagSlaveStandIn : TcpStandIn
    {
        /// <summary>State (0x01): status bits and the clock in seconds since 2000-01-01.</summary>
        public byte Status;
        public uint Nsf2k;
        /// <summary>Base (0x03): position and satellites.</summary>
        public float Lat, Lon, Height;
        public byte Svf, Fix;
        /// <summary>Config (0x00 writes it, 0x02 reads it): 18 bytes as written.</summary>
        public byte[] Config = new byte[18];
        /// <summary>Serial number (0xF0 writes it, 0xF1 reads it with the version).</summary>
        public byte[] Sn = new byte[16];
        public byte Major, Minor, Build;
        /// <summary>Every request received: function and payload.</summary>
        public readonly List<byte[]> Requests = new List<byte[]>();

        private readonly List<byte> Buf = new List<byte>();

        public TagSlaveStandIn(int port = 0) : base(port) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++) Buf.Add(data[i]);
            while (Buf.Count > 0 && Buf[0] != 0xAA) Buf.RemoveAt(0);
            while (Buf.Count >= 4 && Buf.Count >= 6 + (Buf[2] | (Buf[3] << 8)))
            {
                int len = 6 + (Buf[2] | (Buf[3] << 8));
                byte[] frame = Buf.GetRange(0, len).ToArray();
                Buf.RemoveRange(0, len);
                ushort crc = ModbusSlaveStandIn.Crc(frame, len - 2);
                if (frame[len - 2] != (crc & 0xFF) || frame[len - 1] != (crc >> 8)) continue;
                byte[] payload = new byte[len - 6];
                Array.Copy(frame, 4, payload, 0, payload.Length);
                byte[] answer = Process(frame[1], payload);
                if (answer == null) continue;
                Write(client, Frame(frame[1], answer));
            }
        }

        /// <summary>Carries out one request; gives the reply's payload, or null (no reply) when it cannot.</summary>
        public byte[] Process(byte fnc, byte[] payload)
        {
            var r = new List<byte>();
            lock (Requests)
            {
                var req = new byte[payload.Length + 1];
                req[0] = fnc;
                payload.CopyTo(req, 1);
                Requests.Add(req);
                switch (fnc)
                {
                    case 0x00:
                        if (payload.Length != Config.Length) return null;
                        Config = payload;
                        break;
                    case 0x01:
                        r.Add(Status);
                        r.AddRange(Be(BitConverter.GetBytes(Nsf2k)));
                        break;
                    case 0x02:
                        r.AddRange(Config);
                        break;
                    case 0x03:
                        r.AddRange(Be(BitConverter.GetBytes(Lat)));
                        r.AddRange(Be(BitConverter.GetBytes(Lon)));
                        r.AddRange(Be(BitConverter.GetBytes(Height)));
                        r.Add(Svf);
                        r.Add(Fix);
                        break;
                    case 0xF0:
                        Sn = new byte[16];
                        Array.Copy(payload, Sn, Math.Min(16, payload.Length));
                        break;
                    case 0xF1:
                        r.AddRange(Sn);
                        r.Add(Major);
                        r.Add(Minor);
                        r.Add(Build);
                        break;
                    default:
                        return null;
                }
            }
            return r.ToArray();
        }

        private static byte[] Be(byte[] b)
        {
            if (BitConverter.IsLittleEndian) Array.Reverse(b);
            return b;
        }

        private static byte[] Frame(byte fnc, byte[] p)
        {
            byte[] f = new byte[p.Length + 6];
            f[0] = 0xAA;
            f[1] = fnc;
            f[2] = (byte)(p.Length & 0xFF);
            f[3] = (byte)(p.Length >> 8);
            p.CopyTo(f, 4);
            ushort c = ModbusSlaveStandIn.Crc(f, f.Length - 2);
            f[f.Length - 2] = (byte)(c & 0xFF);
            f[f.Length - 1] = (byte)(c >> 8);
            return f;
        }
    }
}
