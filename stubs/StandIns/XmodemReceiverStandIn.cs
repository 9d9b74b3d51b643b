// Stand-in for a device's Xmodem-CRC boot loader (the receiving side) over TCP on 127.0.0.1.
// It asks with 'C' until the first block comes, checks each 133-byte block (SOH, number, its
// complement, 128 data bytes, CRC-16 high byte first), answers ACK or NAK, and on EOT writes
// what it got to OutputPath. Told Kind "xmodem" it asks with NAK and takes a one-byte checksum;
// told "1k" it takes STX blocks of 1024 data bytes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace StandIns
{
    public class XmodemReceiverStandIn : TcpStandIn
    {
        private const byte SOH = 0x01, STX = 0x02, EOT = 0x04, ACK = 0x06, NAK = 0x15;
        public string OutputPath;
        /// <summary>"crc" (the default), "xmodem" or "1k", as the receiver is told.</summary>
        public string Kind = "crc";
        /// <summary>The image received so far, block by block.</summary>
        public readonly MemoryStream Image = new MemoryStream();
        public int NakCount;
        /// <summary>Set when EOT has come and the file is written.</summary>
        public readonly ManualResetEvent Done = new ManualResetEvent(false);
        private readonly List<byte> Buf = new List<byte>();
        private byte Expected = 1;
        private volatile bool Started;

        public XmodemReceiverStandIn(string outputPath, int port = 0) : base(port) { OutputPath = outputPath; }

        protected override void Connected(Stream client)
        {
            new Thread(() =>
            {
                try { while (Running && !Started) { Write(client, new[] { Kind == "xmodem" ? NAK : (byte)'C' }); Thread.Sleep(500); } }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
        }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++) Buf.Add(data[i]);
            while (Buf.Count > 0)
            {
                if (Buf[0] == EOT)
                {
                    Buf.Clear();
                    Write(client, new[] { ACK });
                    if (OutputPath != null) File.WriteAllBytes(OutputPath, Image.ToArray());
                    Done.Set();
                    return;
                }
                int size = Kind == "1k" ? 1024 : 128, length = size + (Kind == "xmodem" ? 4 : 5);
                if (Buf[0] != (Kind == "1k" ? STX : SOH)) { Buf.RemoveAt(0); continue; }
                Started = true;
                if (Buf.Count < length) return;
                byte[] block = Buf.GetRange(0, length).ToArray();
                Buf.RemoveRange(0, length);
                ushort crc = Crc(block, 3, size);
                bool ok = block[1] == (byte)~block[2] && (Kind == "xmodem" ? block[size + 3] == (byte)block.Skip(3).Take(size).Sum(b => b)
                    : block[size + 3] == (crc >> 8) && block[size + 4] == (crc & 0xFF));
                if (ok && block[1] == Expected)
                {
                    Image.Write(block, 3, size);
                    Expected++;
                }
                else if (!ok || block[1] != (byte)(Expected - 1))
                {
                    NakCount++;
                    Write(client, new[] { NAK });
                    continue;
                }
                Write(client, new[] { ACK });
            }
        }

        /// <summary>CRC-16/XMODEM: polynomial 0x1021, start 0, most significant bit first.</summary>
        public static ushort Crc(byte[] data, int offset, int count)
        {
            ushort crc = 0;
            for (int i = offset; i < offset + count; i++)
            {
                crc ^= (ushort)(data[i] << 8);
                for (int b = 0; b < 8; b++) crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
            }
            return crc;
        }
    }
}
