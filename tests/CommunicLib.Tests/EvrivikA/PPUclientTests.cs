/*
 * Checks PPUclient_Device against a slave object served on a local port. Each test opens the
 * device through Open, loads the slave's Version bytes or Current records, then calls the read
 * methods or clicks the main control and inspects PPUclient_Data. As the assertions show, the read
 * methods return false on success and true on failure. A reply of the wrong length is refused and
 * leaves its group NotReaded.
 */
using System;
using System.IO;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.PPUclient;
using CommunicLib.Devices.PPUclient.Controls;
using CommunicLib.Devices.PPUclient.Data;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikA.EvrivikLine;

namespace CommunicLib.Tests.EvrivikA
{
    [Collection("EvrivikA")]
    public class PPUclientTests
    {
        /// <summary>A 54-byte current record, little-endian, with the given pressure and temperature.</summary>
        private static byte[] Record(float P, float T)
        {
            // Layout: two bytes, two uints, five floats, a byte, a float, a byte, three floats, a
            // byte and five zero bytes, so 2+8+20+1+4+1+12+1+5 = 54 bytes, which BinaryWriter
            // writes little-endian.
            using (var S = new MemoryStream())
            using (var W = new BinaryWriter(S))
            {
                // The second byte, 7, is what VersionAndCurrentRead later expects as PrepID.
                W.Write((byte)3); W.Write((byte)7);
                W.Write(100u); W.Write(200u);
                W.Write(P); W.Write(T); W.Write(12.5f); W.Write(1f); W.Write(2f); W.Write((byte)1);
                // This 0.25 sits at byte 31 and comes back as H_DVb; the 5 written on the next
                // line comes back as D_Vbhi.
                W.Write(0.25f); W.Write((byte)1);
                W.Write(3f); W.Write(4f); W.Write(5f); W.Write((byte)0);
                W.Write(new byte[5]);
                return S.ToArray();
            }
        }

        [Fact]
        public void VersionAndCurrentRead()
        {
            using (var Slave = new PPUclientStandIn())
            using (var Dev = Open(new PPUclient_Device(), Slave.Port))
            {
                // The two bytes are read high first, so 0x01, 0x02 gives 0x0102.
                Slave.Version = new byte[] { 0x01, 0x02 };
                Slave.Current[0] = Record(101.325f, 18.5f);
                Dev.ProtSetup();
                Assert.False(Dev.Version_Read());
                var Data = (PPUclient_Data)Dev.Data;
                Assert.Equal(0x0102, Data.Version.Version);
                Assert.False(Dev.Current_Read(0));
                Assert.Equal(7, Data.Current.PrepID);
                Assert.Equal(101.325f, Data.Current.A_P);
                Assert.Equal(18.5f, Data.Current.A_T);
                Assert.Equal(0.25f, Data.Current.H_DVb);
                Assert.Equal(5f, Data.Current.D_Vbhi);
                Assert.Equal(DeviceDataGroupStates.Readed, Data.Current.GroupState);
            }
        }

        [Fact]
        public void MainControlShowsVersion()
        {
            using (var Slave = new PPUclientStandIn())
            using (var Dev = Open(new PPUclient_Device(), Slave.Port))
            using (var Ctl = new PPUclient_Main_Control())
            {
                Slave.Version = new byte[] { 0x00, 0x2A };
                // Reading Handle creates the control's window before the device is bound and the
                // buttons are enabled.
                var H = Ctl.Handle;
                Ctl.PPUclient = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Main", "Tsb_VersionRead");
                // 0x002A is 42 in decimal, which is the text the version box must contain once the
                // read started by the click has completed.
                Assert.True(WaitFor(() => Find(Ctl, "Txb_Version").Text.Contains("42")));
            }
        }

        [Fact]
        public void RepliesOfOtherSizesFail()
        {
            using (var Slave = new PPUclientStandIn())
            using (var Dev = Open(new PPUclient_Device(), Slave.Port))
            {
                var Data = (PPUclient_Data)Dev.Data;
                Dev.ProtSetup();
                // On a fresh device a one-byte version is taken, three bytes are not.
                Slave.Version = new byte[] { 9 };
                Assert.False(Dev.Version_Read());
                Assert.Equal(9, Data.Version.Version);
                Slave.Version = new byte[] { 1, 2, 3 };
                Assert.True(Dev.Version_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, Data.Version.GroupState);
                // This is 50 bytes instead of the 54 that Record builds, so the read of record 1
                // is refused.
                Slave.Current[1] = new byte[50];
                Assert.True(Dev.Current_Read(1));
                Assert.Equal(DeviceDataGroupStates.NotReaded, Data.Current.GroupState);
            }
        }
    }
}
