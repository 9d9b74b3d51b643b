// Stand-in for a LocoNet peer (command station with occupancy detectors) over TCP on 127.0.0.1.
// Messages: opcode with bit 7 set, length from bits 5-6 (2, 4, 6 or the second byte), last byte
// the checksum (XOR of all bytes = 0xFF). Like the bus, it echoes every valid message to all
// nodes; it keeps the track power and its slots, answers OPC_RQ_SL_DATA (0xBB) with
// OPC_SL_RD_DATA (0xE7), and reports power changes and detector inputs (OPC_INPUT_REP, 0xB2).
using System.Collections.Generic;
using System.IO;

namespace StandIns
{
    public class LocoNetPeerStandIn : TcpStandIn
    {
        public bool Power;
        /// <summary>Slot contents: STAT1, ADR, SPD, DIRF, TRK, SS2, ADR2, SND, ID1, ID2.</summary>
        public readonly Dictionary<byte, byte[]> Slots = new Dictionary<byte, byte[]>();
        /// <summary>Valid messages received from the master.</summary>
        public readonly List<byte[]> Messages = new List<byte[]>();
        private readonly List<byte> Buf = new List<byte>();

        public LocoNetPeerStandIn(int port = 0) : base(port) { }

        /// <summary>Switches track power and tells the bus (OPC_GPON / OPC_GPOFF).</summary>
        public void PowerSet(bool on)
        {
            Power = on;
            SendAll(Message(on ? (byte)0x83 : (byte)0x82));
        }

        /// <summary>A detector input changed: OPC_INPUT_REP with its address (0..2047) and level.</summary>
        public void InputReport(int address, bool level)
        {
            SendAll(Message(0xB2, (byte)(address & 0x7F), (byte)(((address >> 7) & 0x0F) | 0x40 | (level ? 0x10 : 0))));
        }

        protected override void Received(Stream client, byte[] data, int count)
        {
            for (int i = 0; i < count; i++) Buf.Add(data[i]);
            while (Buf.Count > 0)
            {
                if ((Buf[0] & 0x80) == 0) { Buf.RemoveAt(0); continue; }
                int len = (Buf[0] & 0x60) == 0x60 ? (Buf.Count > 1 ? Buf[1] : int.MaxValue) : 2 + ((Buf[0] & 0x60) >> 5) * 2;
                if (Buf.Count < len) return;
                byte[] msg = Buf.GetRange(0, len).ToArray();
                Buf.RemoveRange(0, len);
                byte x = 0;
                foreach (byte b in msg) x ^= b;
                if (x != 0xFF) continue;
                lock (Messages) Messages.Add(msg);
                SendAll(msg);
                if (msg[0] == 0x83 || msg[0] == 0x82) Power = msg[0] == 0x83;
                if (msg[0] == 0xBB)
                {
                    byte[] s;
                    lock (Slots) if (!Slots.TryGetValue(msg[1], out s)) s = new byte[10];
                    var m = new List<byte> { 0x0E, msg[1] };
                    m.AddRange(s);
                    SendAll(Message(0xE7, m.ToArray()));
                }
            }
        }

        /// <summary>Opcode and data with the checksum appended.</summary>
        public static byte[] Message(byte opc, params byte[] data)
        {
            var m = new List<byte> { opc };
            m.AddRange(data);
            byte x = 0xFF;
            foreach (byte b in m) x ^= b;
            m.Add(x);
            return m.ToArray();
        }
    }
}
