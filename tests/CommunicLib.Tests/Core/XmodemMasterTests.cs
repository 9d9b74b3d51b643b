using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class XmodemMasterTests
    {
        [Fact]
        public void HexAndBinFilesReachTheReceiverWhole()
        {
            string dir = Path.Combine(Path.GetTempPath(), "cl-xmodem-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            byte[] bin = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Path.Combine(dir, "fw.bin"), bin);
            // Eight data records of 16 bytes (00..0F at 0x0000 ... 70..7F at 0x0070; checksums 78, 68 ... 08),
            // then end of file: 128 bytes, an image already on a block boundary.
            byte[] hex = Enumerable.Range(0, 128).Select(i => (byte)i).ToArray();
            // Record r carries bytes 16r..16r+15 at address 16r; its count, address and data sum
            // to 136 + 16r modulo 256, so the two's-complement checksum is 0x78 − 16r, for example
            // 0x78 for r = 0 and 0x08 for r = 7.
            File.WriteAllText(Path.Combine(dir, "fw.hex"), string.Concat(Enumerable.Range(0, 8).Select(r =>
                $":1000{r * 16:X2}00{BitConverter.ToString(hex, r * 16, 16).Replace("-", "")}{0x78 - 16 * r:X2}\r\n")) + ":00000001FF\r\n");
            // The same first two records, the higher address first (records may come in any order).
            File.WriteAllText(Path.Combine(dir, "back.hex"), ":10001000101112131415161718191A1B1C1D1E1F68\r\n:10000000000102030405060708090A0B0C0D0E0F78\r\n:00000001FF\r\n");

            // The type is chosen on the form; the receiver is told the same kind.
            foreach (var (file, image, type, kind, block) in new[] { ("fw.bin", bin, XmodemTypes.XModem_CRC, "crc", 128),
                ("fw.hex", hex, XmodemTypes.XModem, "xmodem", 128), ("fw.bin", bin, XmodemTypes.XModem_1K, "1k", 1024),
                ("back.hex", hex.Take(32).ToArray(), XmodemTypes.XModem_CRC, "crc", 128) })
            {
                // Adding the kind to the file name keeps the two fw.bin runs from writing the same
                // output file.
                string outPath = Path.Combine(dir, file + kind);
                using (var receiver = new XmodemReceiverStandIn(outPath) { Kind = kind })
                {
                    var master = new XmodemMaster { LConn = Lines.Tcp(receiver.Port) };
                    bool? end = null;
                    master.Event_END += ok => end = ok;
                    using (var form = new XmodemMasterForm { XMmaster = master, FilePathName = Path.Combine(dir, file), AutoStart = true })
                    {
                        Lines.Field<ComboBox>(form, "Cmb_ProtocolType").SelectedValue = type;
                        // The timer callback runs on a pool thread, so it closes the form through
                        // BeginInvoke; this limits ShowDialog to 10 s if the transfer never ends.
                        var guard = new System.Threading.Timer(_ => form.BeginInvoke((Action)form.Close), null, 10000, Timeout.Infinite);
                        form.ShowDialog();
                        guard.Dispose();
                    }
                    // Because end is a bool?, this fails both when Event_END reported false and
                    // when it never fired.
                    Assert.True(end, file);
                    Assert.True(receiver.Done.WaitOne(2000), file);
                    byte[] got = File.ReadAllBytes(outPath);
                    Assert.Equal(image, got.Take(image.Length));
                    Assert.True(got.Skip(image.Length).All(b => b == 0xFF));
                    // The length is rounded up to whole blocks: 300 bytes give 384 with 128-byte
                    // blocks and 1024 with 1K blocks, while 128 and 32 bytes both give 128.
                    Assert.Equal((image.Length + block - 1) / block * block, got.Length);
                    Assert.Equal(0, receiver.NakCount);
                    master.LConn.ConnectionClose();
                }
            }
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ProtStartWithAnOffsetSendsTheImageFromThatOffset()
        {
            string path = Path.GetTempFileName();
            byte[] bin = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(path, bin);
            using (var receiver = new XmodemReceiverStandIn(null))
            {
                var master = new XmodemMaster { LConn = Lines.Tcp(receiver.Port), FilePathName = path };
                Assert.False(master.ProtStart(128));
                Assert.True(Lines.WaitFor(() => receiver.Done.WaitOne(0), 10000));
                // Starting at offset 128 leaves 300 − 128 = 172 bytes, which must match the start
                // of the received image.
                Assert.Equal(bin.Skip(128), receiver.Image.ToArray().Take(172));
                master.LConn.ConnectionClose();
            }
            File.Delete(path);
        }
    }
}
