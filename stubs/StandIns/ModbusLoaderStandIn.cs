// Stand-in for an RTU-family device on its one line: the application answers Modbus RTU from a ModbusSlaveStandIn's
// registers until its WorkMode register is written with Loader (0); the boot loader then takes a firmware image by
// XMODEM-CRC (as XmodemReceiverStandIn does) and, after EOT, hands the line back to the application.
using System.Collections.Generic;
using System.IO;

namespace StandIns
{
    public class ModbusLoaderStandIn : XmodemReceiverStandIn
    {
        /// <summary>The application's register store and Modbus answers.</summary>
        public readonly ModbusSlaveStandIn Slave = new ModbusSlaveStandIn();
        public readonly ushort WorkModeRegister;
        private volatile bool Loader;
        /// <summary>The connection that switched the device to its loader; the loader listens to it alone.</summary>
        private Stream LoaderClient;
        /// <summary>Set by the first block; before it the loader drops what comes (such as a request the application's master repeats).</summary>
        private bool Blocks;
        private readonly List<byte> Rtu = new List<byte>();

        public ModbusLoaderStandIn(ushort workModeRegister, string outputPath = null) : base(outputPath) { WorkModeRegister = workModeRegister; }

        /// <summary>The application says nothing until it is asked.</summary>
        protected override void Connected(Stream client) { }

        protected override void Received(Stream client, byte[] data, int count)
        {
            if (Loader)
            {
                if (client != LoaderClient) return;
                if (!Blocks && data[0] != 0x01) return;     // the first block starts a chunk with SOH
                Blocks = true;
                base.Received(client, data, count);
                if (Done.WaitOne(0)) Loader = false;
                return;
            }
            for (int i = 0; i < count; i++) Rtu.Add(data[i]);
            while (Rtu.Count >= 8)
            {
                int len = Rtu[1] == 0x10 ? 9 + Rtu[6] : 8;
                if (Rtu.Count < len) return;
                byte[] frame = Rtu.GetRange(0, len).ToArray();
                Rtu.RemoveRange(0, len);
                ushort crc = ModbusSlaveStandIn.Crc(frame, len - 2);
                if (frame[len - 2] != (crc & 0xFF) || frame[len - 1] != (crc >> 8)) { Rtu.Clear(); return; }
                byte[] pdu = new byte[len - 2];
                System.Array.Copy(frame, pdu, pdu.Length);
                byte[] answer = Slave.Process(pdu);
                if (answer == null) continue;
                ushort c = ModbusSlaveStandIn.Crc(answer, answer.Length);
                Write(client, answer);
                Write(client, new[] { (byte)(c & 0xFF), (byte)(c >> 8) });
                if (pdu[1] == 0x10 && ((pdu[2] << 8) | pdu[3]) == WorkModeRegister && Slave.Holding[WorkModeRegister] == 0)
                {
                    LoaderClient = client;
                    Loader = true;
                    base.Connected(client);     // the boot loader asks for the image with 'C'
                }
            }
        }

        public override void Dispose()
        {
            Slave.Dispose();
            base.Dispose();
        }
    }
}
