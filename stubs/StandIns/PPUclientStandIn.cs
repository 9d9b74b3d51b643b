// Stand-in for the PPU flow computer that PPUclient_Device talks to: a Modbus RTU slave on 127.0.0.1 (TCP)
// whose read replies are not 2 bytes per register. Register 2 answers with the version bytes it holds (1 or 2),
// register 256 * channel + 8 with that channel's 54-byte current record. Nothing is canned: replies are built
// from the request and the stored bytes.
using System;
using System.Collections.Generic;
using System.IO;

namespace StandIns
{
    public class PPUclientStandIn : TcpStandIn
    {
        /// <summary>The version payload: 1 byte, or 2 bytes big-endian.</summary>
        public byte[] Version = { 0, 1 };
        /// <summary>The current record of each channel (54 bytes, little-endian fields).</summary>
        public readonly byte[][] Current = { new byte[54], new byte[54], new byte[54], new byte[54] };
        /// <summary>Every request frame received (without CRC).</summary>
        public readonly List<byte[]> Requests = new List<byte[]>();

        private readonly List<byte> Buf = new List<byte>();

        public PPUclientStandIn() : base(0) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++) Buf.Add(data[i]);
            while (Buf.Count >= 8)
            {
                byte[] frame = Buf.GetRange(0, 8).ToArray();
                Buf.RemoveRange(0, 8);
                ushort crc = ModbusSlaveStandIn.Crc(frame, 6);
                if (frame[6] != (crc & 0xFF) || frame[7] != (crc >> 8)) { Buf.Clear(); break; }
                byte[] answer = Answer(frame);
                byte[] outp = new byte[answer.Length + 2];
                Array.Copy(answer, outp, answer.Length);
                ushort c = ModbusSlaveStandIn.Crc(answer, answer.Length);
                outp[answer.Length] = (byte)(c & 0xFF);
                outp[answer.Length + 1] = (byte)(c >> 8);
                Write(client, outp);
            }
        }

        private byte[] Answer(byte[] frame)
        {
            lock (Requests) Requests.Add(new[] { frame[0], frame[1], frame[2], frame[3], frame[4], frame[5] });
            int reg = (frame[2] << 8) | frame[3];
            byte[] data = null;
            if (frame[1] == 0x03 && reg == 2) data = Version;
            else if (frame[1] == 0x03 && reg % 256 == 8 && reg / 256 < Current.Length) data = Current[reg / 256];
            if (data == null) return new byte[] { frame[0], (byte)(frame[1] | 0x80), 2 };
            var r = new List<byte> { frame[0], frame[1], (byte)data.Length };
            r.AddRange(data);
            return r.ToArray();
        }
    }
}
