// Stand-in for a HART field device (the BD/LANBEREX pressure sensor that HartDevice drives) on 127.0.0.1 (TCP).
// It takes short (02 addr ...) and long (82 a0..a4 ...) request frames with an XOR check byte and answers
// 06/86 frames computed from its state; nothing is canned. Commands: 0 identify, 3 read variables and loop
// current, 6 write polling address, 14 read primary variable information, 44 write PV unit, 115 make a
// measurement (latches Pressure and Temperature into PV and SV).
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace StandIns
{
    public class BDdeviceHartStandIn : IDisposable
    {
        public byte Manufacturer = 185;
        public byte DeviceType = 1;
        public byte HartRevision = 5, DeviceRevision = 1, SwRevision = 1, HwRevision = 1;
        public byte[] DeviceId = { 0x00, 0x00, 0x01 };
        public byte PollingAddress;
        public byte LoopCurrentMode = 1;
        public uint SerialNumber = 1;
        public byte PvUnit = 0x0C;              // kPa
        public byte SvUnit = 0x20;              // degC
        public float UpperLimit = 100f, LowerLimit = 0f, MinimumSpan = 1f;
        /// <summary>What the sensor sees now; a measurement (command 115) copies them into PV and SV.</summary>
        public float Pressure, Temperature;
        public float Pv = float.NaN, Sv = float.NaN;
        public int Measurements;
        /// <summary>Every well-formed request: command number and data.</summary>
        public readonly List<Tuple<byte, byte[]>> Requests = new List<Tuple<byte, byte[]>>();

        private readonly TcpListener Listener;
        private volatile bool Running = true;
        public int Port => ((IPEndPoint)Listener.LocalEndpoint).Port;

        public BDdeviceHartStandIn(int port = 0)
        {
            Listener = new TcpListener(IPAddress.Loopback, port);
            Listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        public byte[] LongAddress => new byte[] { (byte)(Manufacturer & 0x3F), DeviceType, DeviceId[0], DeviceId[1], DeviceId[2] };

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
            var rd = new byte[512];
            try
            {
                while (Running)
                {
                    int n = stream.Read(rd, 0, rd.Length);
                    if (n <= 0) break;
                    for (int i = 0; i < n; i++) buf.Add(rd[i]);
                    byte[] reply;
                    while ((reply = Take(buf)) != null)
                    {
                        if (reply.Length > 0) stream.Write(reply, 0, reply.Length);
                    }
                }
            }
            catch (Exception) { }
            client.Close();
        }

        /// <summary>Takes one request from the buffer; gives the reply frame (empty: none), null while incomplete.</summary>
        private byte[] Take(List<byte> buf)
        {
            while (buf.Count > 0 && buf[0] != 0x02 && buf[0] != 0x82) buf.RemoveAt(0);   // preambles, noise
            if (buf.Count == 0) return null;
            bool isLong = buf[0] == 0x82;
            int head = isLong ? 8 : 4;
            if (buf.Count < head) return null;
            int len = head + buf[head - 1] + 1;
            if (buf.Count < len) return null;
            byte[] frame = buf.GetRange(0, len).ToArray();
            buf.RemoveRange(0, len);
            byte x = 0;
            for (int i = 0; i < len - 1; i++) x ^= frame[i];
            if (x != frame[len - 1]) return new byte[0];
            if (isLong)
            {
                byte[] mine = LongAddress;
                for (int i = 0; i < 5; i++) if ((frame[1 + i] & (i == 0 ? 0x3F : 0xFF)) != mine[i]) return new byte[0];
            }
            else if ((frame[1] & 0x0F) != PollingAddress) return new byte[0];
            byte cmd = frame[head - 2];
            byte[] data = new byte[frame[head - 1]];
            Array.Copy(frame, head, data, 0, data.Length);
            lock (Requests) Requests.Add(Tuple.Create(cmd, data));

            byte rc = 0;
            List<byte> answer = Command(cmd, data, ref rc);
            var r = new List<byte>();
            r.Add(isLong ? (byte)0x86 : (byte)0x06);
            for (int i = 1; i < head - 2; i++) r.Add(frame[i]);
            r.Add(cmd);
            r.Add((byte)(answer.Count + 2));
            r.Add(rc);
            r.Add(0x00);                                                                      // device status
            r.AddRange(answer);
            byte c = 0;
            foreach (byte b in r) c ^= b;
            r.Add(c);
            return r.ToArray();
        }

        private List<byte> Command(byte cmd, byte[] data, ref byte rc)
        {
            var a = new List<byte>();
            switch (cmd)
            {
                case 0:
                    a.Add(254); a.Add(Manufacturer); a.Add(DeviceType); a.Add(5);
                    a.Add(HartRevision); a.Add(DeviceRevision); a.Add(SwRevision); a.Add(HwRevision); a.Add(0);
                    a.AddRange(DeviceId);
                    break;
                case 3:
                    AddFloat(a, 4f + 16f * (Pv - LowerLimit) / (UpperLimit - LowerLimit));
                    a.Add(PvUnit); AddFloat(a, Pv);
                    a.Add(SvUnit); AddFloat(a, Sv);
                    break;
                case 6:
                    if (data.Length < 1) { rc = 5; break; }
                    PollingAddress = data[0];
                    if (data.Length > 1) LoopCurrentMode = data[1];
                    a.AddRange(data);
                    break;
                case 14:
                    a.Add((byte)(SerialNumber >> 16)); a.Add((byte)(SerialNumber >> 8)); a.Add((byte)SerialNumber);
                    a.Add(PvUnit);
                    AddFloat(a, UpperLimit); AddFloat(a, LowerLimit); AddFloat(a, MinimumSpan);
                    break;
                case 44:
                    if (data.Length < 1) { rc = 5; break; }
                    PvUnit = data[0];
                    a.Add(PvUnit);
                    break;
                case 115:
                    Pv = Pressure;
                    Sv = Temperature;
                    Measurements++;
                    break;
                default:
                    rc = 64;                                                                  // command not implemented
                    break;
            }
            return a;
        }

        private static void AddFloat(List<byte> a, float v)
        {
            byte[] b = BitConverter.GetBytes(v);
            if (BitConverter.IsLittleEndian) Array.Reverse(b);
            a.AddRange(b);
        }

        public void Dispose()
        {
            Running = false;
            Listener.Stop();
        }
    }
}
