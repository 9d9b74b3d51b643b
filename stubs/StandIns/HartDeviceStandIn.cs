// Stand-in for a HART field device (transmitter) over TCP on 127.0.0.1. It takes short (0x02) and
// long (0x82) frames after any 0xFF preamble, checks the XOR check byte and the address, and
// answers 0x06/0x86 frames (response code and device status, then the data) from its own state:
// commands 0 (identity), 3 (current and variables), 6 (polling address), 14 (sensor info),
// 44 (unit) and 115 (new measurement). Other commands answer response code 64 (not implemented).
using System;
using System.Collections.Generic;
using System.IO;

namespace StandIns
{
    public class HartDeviceStandIn : TcpStandIn
    {
        public byte PollingAddress;
        public byte ManufacturerId = 0x26, DeviceType = 0x05;
        public byte[] DeviceId = { 0x12, 0x34, 0x56 };
        public byte UniversalRev = 5, SpecRev = 1, SwRev = 2, HwRev = 3, Flags = 0;
        public float Current = 12.0f;
        /// <summary>Primary, secondary, tertiary and fourth variable with their unit codes.</summary>
        public float[] Values = { 25.5f, 1.5f, 0f, 0f };
        public byte[] Units = { 32, 7, 0, 0 };
        public uint SensorSerial = 0x00ABCD;
        public float UpperLimit = 100f, LowerLimit = -40f, MinSpan = 5f;
        public int Measurements;
        /// <summary>Command numbers received, in order.</summary>
        public readonly List<byte> Commands = new List<byte>();
        private readonly List<byte> Buf = new List<byte>();

        public HartDeviceStandIn(int port = 0) : base(port) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++) Buf.Add(data[i]);
            while (Buf.Count > 0 && Buf[0] != 0x02 && Buf[0] != 0x82) Buf.RemoveAt(0);
            if (Buf.Count < 2) return;
            int head = Buf[0] == 0x82 ? 8 : 4;
            if (Buf.Count < head || Buf.Count < head + Buf[head - 1] + 1) return;
            int len = head + Buf[head - 1] + 1;
            byte[] frame = Buf.GetRange(0, len).ToArray();
            Buf.RemoveRange(0, len);
            byte x = 0;
            foreach (byte b in frame) x ^= b;
            if (x != 0 || !AddressedToMe(frame)) return;
            byte cmd = frame[head - 2];
            lock (Commands) Commands.Add(cmd);
            byte[] req = new byte[frame[head - 1]];
            Array.Copy(frame, head, req, 0, req.Length);
            var reply = new List<byte> { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, (byte)(frame[0] == 0x82 ? 0x86 : 0x06) };
            for (int i = 1; i < head - 1; i++) reply.Add(frame[i]);
            List<byte> answer = Answer(cmd, req);
            reply.Add((byte)((answer?.Count ?? 0) + 2));
            reply.Add(answer == null ? (byte)64 : (byte)0);
            reply.Add(0);
            if (answer != null) reply.AddRange(answer);
            x = 0;
            for (int i = 5; i < reply.Count; i++) x ^= reply[i];
            reply.Add(x);
            Write(client, reply.ToArray());
        }

        private bool AddressedToMe(byte[] f)
        {
            if (f[0] == 0x02) return (f[1] & 0x3F) == PollingAddress;
            return (f[1] & 0x3F) == (ManufacturerId & 0x3F) && f[2] == DeviceType && f[3] == DeviceId[0] && f[4] == DeviceId[1] && f[5] == DeviceId[2];
        }

        private List<byte> Answer(byte cmd, byte[] req)
        {
            var d = new List<byte>();
            switch (cmd)
            {
                case 0:
                    // The reply keeps the 12-byte Command 0 layout whatever UniversalRev holds,
                    // while devices of HART revision 6 and 7 append further identity bytes to this
                    // reply.
                    d.AddRange(new byte[] { 254, ManufacturerId, DeviceType, 5, UniversalRev, SpecRev, SwRev, HwRev, Flags });
                    d.AddRange(DeviceId);
                    break;
                case 3:
                    d.AddRange(Float(Current));
                    for (int i = 0; i < 4; i++) { d.Add(Units[i]); d.AddRange(Float(Values[i])); }
                    break;
                case 6:
                    // Any byte is stored without the range check that a HART device makes before
                    // it takes a new polling address. A value above 63 then matches no short
                    // frame, since AddressedToMe compares only six address bits.
                    if (req.Length > 0) PollingAddress = req[0];
                    d.Add(PollingAddress);
                    break;
                case 14:
                    d.Add((byte)(SensorSerial >> 16)); d.Add((byte)(SensorSerial >> 8)); d.Add((byte)SensorSerial);
                    d.Add(Units[0]);
                    d.AddRange(Float(UpperLimit)); d.AddRange(Float(LowerLimit)); d.AddRange(Float(MinSpan));
                    break;
                case 44:
                    if (req.Length > 0) Units[0] = req[0];
                    d.Add(Units[0]);
                    break;
                case 115:
                    Measurements++;
                    break;
                default:
                    return null;
            }
            return d;
        }

        private static byte[] Float(float v)
        {
            byte[] b = BitConverter.GetBytes(v);
            Array.Reverse(b);
            return b;
        }
    }
}
