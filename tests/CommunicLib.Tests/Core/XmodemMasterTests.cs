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
            // Two data records of 16 bytes (00..0F at 0x0000, 10..1F at 0x0010), then end of file.
            File.WriteAllText(Path.Combine(dir, "fw.hex"),
                ":10000000000102030405060708090A0B0C0D0E0F78\r\n:10001000101112131415161718191A1B1C1D1E1F68\r\n:00000001FF\r\n");
            byte[] hex = Enumerable.Range(0, 32).Select(i => (byte)i).ToArray();

            foreach (var (file, image) in new[] { ("fw.bin", bin), ("fw.hex", hex) })
            {
                string outPath = Path.Combine(dir, file + ".received");
                using (var receiver = new XmodemReceiverStandIn(outPath))
                {
                    var master = new XmodemMaster { LConn = Lines.Tcp(receiver.Port) };
                    bool? end = null;
                    master.Event_END += ok => end = ok;
                    using (var form = new XmodemMasterForm { XMmaster = master, FilePathName = Path.Combine(dir, file), AutoStart = true })
                    {
                        var guard = new System.Threading.Timer(_ => form.BeginInvoke((Action)form.Close), null, 10000, Timeout.Infinite);
                        form.ShowDialog();
                        guard.Dispose();
                    }
                    Assert.True(end, file);
                    Assert.True(receiver.Done.WaitOne(2000), file);
                    byte[] got = File.ReadAllBytes(outPath);
                    Assert.Equal(image, got.Take(image.Length));
                    Assert.True(got.Skip(image.Length).All(b => b == 0xFF));
                    Assert.Equal((image.Length + 127) / 128 * 128, got.Length);
                    Assert.Equal(0, receiver.NakCount);
                    master.LConn.ConnectionClose();
                }
            }
            Directory.Delete(dir, true);
        }
    }
}
