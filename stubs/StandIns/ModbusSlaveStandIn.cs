// Stand-in for a Modbus device: a slave with a register store on 127.0.0.1 (TCP), RTU or ASCII framing.
// It answers reads from what it holds and stores what is written; nothing is canned.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandIns
{
    public class ModbusSlaveStandIn : IDisposable
    {
        /// <summary>Holding registers (0x03, 0x06, 0x10).</summary>
        public readonly ushort[] Holding = new ushort[65536];
        /// <summary>Input registers (0x04).</summary>
        public readonly ushort[] Input = new ushort[65536];
        /// <summary>Coils (0x01, 0x05) and discrete inputs (0x02).</summary>
        public readonly bool[] Coils = new bool[65536];
        public readonly bool[] Discrete = new bool[65536];
        /// <summary>User function stores, bytes per register: 0x41/0x42 4, 0x44/0x45 1, 0x48 8, 0x4A 10 bytes fixed.</summary>
        public readonly Dictionary<byte, byte[]> User = new Dictionary<byte, byte[]>
        {
            { 0x41, new byte[65536 * 4] }, { 0x44, new byte[65536] }, { 0x48, new byte[65536 * 8] }, { 0x4A, new byte[10] },
        };
        /// <summary>The slave address it answers; null answers every address (echoing it).</summary>
        public byte? Address;
        /// <summary>ASCII framing (":AAFF..LRC\r\n") instead of RTU (CRC-16).</summary>
        public bool Ascii;
        /// <summary>Every request frame received (binary, without CRC/LRC).</summary>
        public readonly List<byte[]> Requests = new List<byte[]>();

        private readonly TcpListener Listener;
        private volatile bool Running = true;

        public int Port => ((IPEndPoint)Listener.LocalEndpoint).Port;

        public ModbusSlaveStandIn(int port = 0)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            while (Running)
            {
                try
                {
                    TcpClient client = Listener.AcceptTcpClient();
                    new Thread(() => ClientLoop(client)) { IsBackground = true }.Start();
                }
                catch (Exception) { return; }
            }
        }

        private void ClientLoop(TcpClient client)
        {
            var stream = client.GetStream();
            var buf = new List<byte>();
            var rd = new byte[1024];
            try
            {
                while (Running)
                {
                    int n = stream.Read(rd, 0, rd.Length);
                    if (n <= 0) break;
                    for (int i = 0; i < n; i++) buf.Add(rd[i]);
                    byte[] reply;
                    while ((reply = Ascii ? TakeAscii(buf) : TakeRtu(buf)) != null)
                    {
                        if (reply.Length > 0) stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception) { }
            client.Close();
        }

        /// <summary>Takes one whole RTU request from the buffer; returns the framed reply (empty: none), null when incomplete.</summary>
        private byte[] TakeRtu(List<byte> buf)
        {
            if (buf.Count < 2) return null;
            byte fc = buf[1];
            int len;
            switch (fc)
            {
                case 0x10: case 0x42: case 0x45: len = buf.Count >= 7 ? 9 + buf[6] : int.MaxValue; break;
                default: len = 8; break;
            }
            if (buf.Count < len) return null;
            byte[] frame = buf.GetRange(0, len).ToArray();
            buf.RemoveRange(0, len);
            ushort crc = Crc(frame, len - 2);
            if (frame[len - 2] != (crc & 0xFF) || frame[len - 1] != (crc >> 8))
            {
                buf.Clear();
                return new byte[0];
            }
            byte[] pdu = new byte[len - 2];
            Array.Copy(frame, pdu, pdu.Length);
            byte[] answer = Process(pdu);
            if (answer == null) return new byte[0];
            byte[] outp = new byte[answer.Length + 2];
            Array.Copy(answer, outp, answer.Length);
            ushort c = Crc(answer, answer.Length);
            outp[answer.Length] = (byte)(c & 0xFF);
            outp[answer.Length + 1] = (byte)(c >> 8);
            return outp;
        }

        private byte[] TakeAscii(List<byte> buf)
        {
            int end = buf.IndexOf(0x0A);
            if (end < 0) return null;
            string text = System.Text.Encoding.ASCII.GetString(buf.GetRange(0, end + 1).ToArray()).Trim();
            buf.RemoveRange(0, end + 1);
            int start = text.IndexOf(':');
            if (start < 0) return new byte[0];
            string hex = text.Substring(start + 1);
            byte[] frame = new byte[hex.Length / 2];
            for (int i = 0; i < frame.Length; i++) frame[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            byte sum = 0;
            foreach (byte b in frame) sum += b;
            if (sum != 0 || frame.Length < 3) return new byte[0];
            byte[] pdu = new byte[frame.Length - 1];
            Array.Copy(frame, pdu, pdu.Length);
            byte[] answer = Process(pdu);
            if (answer == null) return new byte[0];
            byte lrc = 0;
            foreach (byte b in answer) lrc += b;
            lrc = (byte)(-lrc);
            return System.Text.Encoding.ASCII.GetBytes(":" + BitConverter.ToString(answer).Replace("-", "") + lrc.ToString("X2") + "\r\n");
        }

        /// <summary>Carries out one request (address, function, data) and gives the reply without its check sum.</summary>
        public byte[] Process(byte[] pdu)
        {
            lock (Requests) Requests.Add(pdu);
            byte addr = pdu[0], fc = pdu[1];
            // Address 0 gets a reply here whenever Address is null or 0, while a Modbus slave
            // sends no reply to a broadcast request.
            if (Address.HasValue && addr != Address.Value) return null;
            int start = pdu.Length >= 4 ? (pdu[2] << 8) | pdu[3] : 0;
            int count = pdu.Length >= 6 ? (pdu[4] << 8) | pdu[5] : 0;
            var r = new List<byte> { addr, fc };
            lock (Holding)
            {
                switch (fc)
                {
                    case 0x01:
                    case 0x02:
                        {
                            bool[] bits = fc == 0x01 ? Coils : Discrete;
                            // Modbus allows only 1 to 2000 bits and answers exception 3 outside
                            // that range, but here any count passes if it stays inside the array.
                            // A count of 0 gives a reply with byte count 0.
                            if (start + count > bits.Length) return Exception(addr, fc, 2);
                            int nb = (count + 7) / 8;
                            r.Add((byte)nb);
                            for (int i = 0; i < nb; i++)
                            {
                                byte v = 0;
                                for (int b = 0; b < 8 && i * 8 + b < count; b++) if (bits[start + i * 8 + b]) v |= (byte)(1 << b);
                                r.Add(v);
                            }
                        }
                        break;
                    case 0x03:
                    case 0x04:
                        {
                            ushort[] regs = fc == 0x03 ? Holding : Input;
                            // A count outside 1 to 125 answers exception 2 here, where the Modbus
                            // specification gives exception 3 (illegal data value).
                            if (count < 1 || count > 125 || start + count > regs.Length) return Exception(addr, fc, 2);
                            r.Add((byte)(count * 2));
                            for (int i = 0; i < count; i++) { r.Add((byte)(regs[start + i] >> 8)); r.Add((byte)regs[start + i]); }
                        }
                        break;
                    case 0x05:
                        // Only the high byte is checked here: 0xFF switches the coil on and any
                        // other value switches it off. Modbus accepts only 0xFF00 and 0x0000 and
                        // answers exception 3 to any other value.
                        Coils[start] = pdu[4] == 0xFF;
                        return pdu;
                    case 0x06:
                        Holding[start] = (ushort)((pdu[4] << 8) | pdu[5]);
                        return pdu;
                    case 0x10:
                    case 0x42:
                    case 0x45:
                        {
                            int nbytes = pdu[6];
                            if (fc == 0x10)
                            {
                                // A byte count other than 2 per register is taken as the devices send it: the
                                // registers get the bytes there are, missing bytes read as 0.
                                if (start + count > Holding.Length) return Exception(addr, fc, 3);
                                // The quantity is not limited to 1 to 123 here, while Modbus
                                // answers exception 3 to a quantity outside that range.
                                for (int i = 0; i < count; i++) Holding[start + i] = (ushort)((Byte(pdu, 7 + 2 * i, nbytes) << 8) | Byte(pdu, 8 + 2 * i, nbytes));
                            }
                            else
                            {
                                byte[] store = User[fc == 0x42 ? (byte)0x41 : (byte)0x44];
                                int width = fc == 0x42 ? 4 : 1;
                                if ((start + count) * width > store.Length) return Exception(addr, fc, 2);
                                Array.Copy(pdu, 7, store, start * width, Math.Min(nbytes, store.Length - start * width));
                            }
                            return new byte[] { addr, fc, pdu[2], pdu[3], pdu[4], pdu[5] };
                        }
                    case 0x41:
                    case 0x44:
                    case 0x48:
                        {
                            int width = fc == 0x41 ? 4 : fc == 0x44 ? 1 : 8;
                            byte[] store = User[fc];
                            if (fc == 0x48 && count == 0)
                            {
                                // Count 0 reads the zero-ended text stored from the start register (a type string).
                                int n = 0;
                                while (start * width + n < store.Length && n < 250 && store[start * width + n] != 0) n++;
                                r.Add((byte)n);
                                for (int i = 0; i < n; i++) r.Add(store[start * width + i]);
                                break;
                            }
                            if ((start + count) * width > store.Length || count * width > 250) return Exception(addr, fc, 2);
                            r.Add((byte)(count * width));
                            for (int i = 0; i < count * width; i++) r.Add(store[start * width + i]);
                        }
                        break;
                    case 0x4A:
                        r.Add(10);
                        r.AddRange(User[0x4A]);
                        break;
                    default:
                        return Exception(addr, fc, 1);
                }
            }
            return r.ToArray();
        }

        private static int Byte(byte[] pdu, int at, int nbytes)
        {
            return at < 7 + nbytes && at < pdu.Length ? pdu[at] : 0;
        }

        private static byte[] Exception(byte addr, byte fc, byte code)
        {
            return new byte[] { addr, (byte)(fc | 0x80), code };
        }

        public static ushort Crc(byte[] data, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int b = 0; b < 8; b++) crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        public void Dispose()
        {
            Running = false;
            Listener.Stop();
        }
    }
}
