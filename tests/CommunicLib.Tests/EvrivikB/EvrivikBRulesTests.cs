/*
 * Covers failure paths: a corrupt tag reply and a closed link, a 3007 tester stopping on old
 * firmware, and a 3008 read from a unit that never answers. It also covers a 2770 with older
 * firmware whose screens ask for fewer registers. Depending on the case, failure shows as a true
 * return, a NotReaded group, an error flag on a field, or requests missing from the slave's log.
 */
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Linq;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770;
using CommunicLib.Devices.EVRIVIK2770.Controls;
using CommunicLib.Devices.EVRIVIK3007;
using CommunicLib.Devices.EVRIVIK3007.Controls;
using CommunicLib.Devices.EVRIVIK3008;
using CommunicLib.Devices.EVRIVIK3008.Controls;
using CommunicLib.Devices.EVRIVIK3008.Data;
using CommunicLib.Protocols.Tag;
using CommunicLib.Protocols.Tag.TagMaster;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikB.EvrivikBLine;

namespace CommunicLib.Tests.EvrivikB
{
    /// <summary>Error paths the EVRIVIK second-half jobs rest on.</summary>
    public class EvrivikBRulesTests
    {
        [Fact]
        public void TagMasterFailsOnCorruptReplyAndOnSilence()
        {
            // Port 0 lets the system pick a free port, which is later read from LocalEndpoint.
            var Listener = new TcpListener(IPAddress.Loopback, 0);
            Listener.Start();
            // Answers every request with a state frame whose CRC is wrong.
            new Thread(() =>
            {
                using (var C = Listener.AcceptTcpClient())
                {
                    var S = C.GetStream();
                    var B = new byte[64];
                    while (S.Read(B, 0, B.Length) > 0) S.Write(new byte[] { 0xAA, 0x01, 0x01, 0x00, 0x05, 0x12, 0x34 }, 0, 7);
                }
            }) { IsBackground = true }.Start();
            var Dev = Attach(new EVRIVIK3007_Device(), ((IPEndPoint)Listener.LocalEndpoint).Port);
            var Tag = (TagMaster)Dev.ProtMaster;
            try
            {
                // A short timeout keeps each failing exchange to about 300 ms.
                Tag.CommTimeout = 300;
                Assert.True(Tag.CommData(Tag_Functions.ReadState, null));
                // The bad frame is not counted as received.
                Assert.Equal(0, Tag.Statistics.Rcv);
            }
            finally { Dev.ConnectionClose(); Listener.Stop(); }
            // With the connection and listener closed, the call still returns true rather than
            // throwing.
            Assert.True(Tag.CommData(Tag_Functions.ReadState, null));
        }

        [Fact]
        public void Evrivik3007TesterHoldsOnOldFirmware()
        {
            // Build 1 here, where Unit() in the other 3007 tests uses build 4.
            using (var Unit = new TagSlaveStandIn { Major = 3, Minor = 1, Build = 1, Svf = 9, Status = 0x70 })
            {
                var Dev = Attach(new EVRIVIK3007_Device(), Unit.Port);
                var Tst = Bind(new EVRIVIK3007_Tester_Control(), "EVRIVIK3007", Dev);
                try
                {
                    Click(Tst, "Tsb_TesterStart_Click");
                    var Grid = Field<DataGridView>(Tst, "Dgv_Tester");
                    Assert.True(WaitFor(() => Grid.Rows.Count > 0 && (string)Grid.Rows[0].Cells["TestResult"].Value == "Vymeniť"));
                    Thread.Sleep(300);
                    Click(Tst, "Tsb_TesterStop_Click");
                    Application.DoEvents();
                    // After the pause and the stop, the grid still holds only that first row.
                    // Every request the unit logged begins with 0xF1, so the run went no further.
                    Assert.Equal(1, Grid.Rows.Count);
                    Assert.All(Unit.Requests, R => Assert.Equal(0xF1, R[0]));
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void Evrivik3008SilentUnitMarksStateNotReadAndShowsError()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 9 })
            {
                // The slave answers address 9 while the device asks address 5, so no reply comes.
                var Dev = Attach(new EVRIVIK3008_Device { CommAddr = 5 }, Slave.Port);
                Dev.ProtMaster.CommTimeout = 300;
                var Mon = Bind(new EVRIVIK3008_Monitor_Control(), "EVRIVIK3008", Dev);
                EVRIVIK3008Data_State Seen = null;
                // Seen keeps the last state group raised, which is checked after the read.
                Dev.Event_Data_State += S => Seen = S;
                try
                {
                    Assert.True(Dev.StateRead());
                    Assert.Equal(DeviceDataGroupStates.NotReaded, Seen.GroupState);
                    Assert.True(WaitFor(() => Field<DataValueText2Control>(Mon, "Dvv_BaseDT").Error));
                }
                finally { Dev.ConnectionClose(); }
            }
        }
        [Fact]
        public void Evrivik2770OlderFirmwareAsksFewerChannels()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 4 })
            {
                // Registers 12 and 13 give the device firmware 2.1.
                Slave.Holding[12] = 2; Slave.Holding[13] = 1;
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4 }, Slave.Port);
                var All = Bind(new EVRIVIK2770_CounterAllControl(), "Xb", Dev);
                var Leds = Bind(new EVRIVIK2770_LedAllControl(), "Xb", Dev);
                var Nfc = Bind(new EVRIVIK2770_NfcControl(), "Xb", Dev);
                try
                {
                    Click(All, "Tsb_CntAllRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Field<EVRIVIK2770_CounterOneControl>(All, "CounterOne5"), "Txb_Cnt").Text == "0"));
                    Thread.Sleep(300);
                    Click(Leds, "Tsb_AllRead_Click");
                    // In the logged frames, byte 1 is the function, bytes 2 and 3 are the start
                    // register high and low, and byte 5 is the count low byte. This line waits for
                    // a function 3 read from 0x0100.
                    Assert.True(WaitFor(() => { lock (Slave.Requests) return Slave.Requests.Any(R => R[1] == 3 && R[3] == 0x00 && R[2] == 0x01); }));
                    lock (Slave.Requests)
                    {
                        // No read may have 104 or 108 as the start's low byte, and the LED read
                        // must ask for 12 registers.
                        Assert.DoesNotContain(Slave.Requests, R => R[1] == 3 && (R[3] == 80 + 24 || R[3] == 80 + 28));
                        Assert.Equal(12, Slave.Requests.Single(R => R[1] == 3 && R[2] == 0x01 && R[3] == 0x00)[5]);
                    }
                    Click(Nfc, "Tsb_Refresh_Click");
                    // Register 3200 is split into 3200 / 256 = 12 high and 3200 % 256 = 128 low.
                    Assert.True(WaitFor(() => { lock (Slave.Requests) return Slave.Requests.Any(R => R[3] == 3200 % 256 && R[2] == 3200 / 256); }));
                    Application.DoEvents();
                    // After the refresh on this firmware, the NFC-on button must be disabled.
                    Assert.False(Field<ToolStripButton>(Nfc, "Tsb_NfcOn").Enabled);
                }
                finally { Dev.ConnectionClose(); }
            }
        }
    }
}
