using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK2770;
using CommunicLib.Devices.EVRIVIK2770.Controls;
using CommunicLib.Devices.EVRIVIK2770.Data;
using CommunicLib.Devices.EVRIVIK2770.Tester;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikB.EvrivikBLine;

namespace CommunicLib.Tests.EvrivikB
{
    public class Evrivik2770Tests
    {
        /// <summary>
        /// Each test gives its device CommAddr 4, so the slave must answer at address 4 or requests
        /// go unanswered. Registers 12 to 14 get a common preset, which LedMcuNfcAndChartScreens
        /// overwrites with its own values.
        /// </summary>
        private static ModbusSlaveStandIn Module()
        {
            var Slave = new ModbusSlaveStandIn { Address = 4 };
            Slave.Holding[12] = 3; Slave.Holding[13] = 4; Slave.Holding[14] = 20;
            return Slave;
        }

        [Fact]
        public void MonitorShowsInputsOutputsAndWritesOutput()
        {
            using (var Slave = Module())
            {
                // 0x81 sets input bits 0 and 7, so BXinput7 reads true and BXinput6 false.
                // Register 48 holds the outputs, where 0x04 sets only bit 2, and the run mode
                // label shows register 31 as "(1)".
                Slave.Holding[32] = 0x81;
                Slave.Holding[48] = 0x04;
                Slave.Holding[31] = 1;
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4 }, Slave.Port);
                var Mon = Bind(new EVRIVIK2770_MonitorControl(), "Xb", Dev);
                try
                {
                    Click(Mon, "Tsb_MonitorRead_Click");
                    Assert.True(WaitFor(() => Field<Label>(Mon, "Lbl_RunMode").Text.EndsWith("(1)")));
                    Assert.True(Field<EVRIVIK2770_BinOneControl>(Mon, "BXinput7").Value);
                    Assert.False(Field<EVRIVIK2770_BinOneControl>(Mon, "BXinput6").Value);
                    // The label starts with the decimal value of register 48 followed by a space,
                    // here "4 ".
                    Assert.StartsWith("4 ", Field<Label>(Mon, "Lbl_BOUT").Text);
                    var Out1 = Field<CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770>(Mon, "BXoutput1");
                    Assert.True(Field<CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770>(Mon, "BXoutput2").Value);
                    // Switching output 1 on must OR bit 1 into the existing 0x04, giving 0x06; the
                    // earlier bit 2 has to survive the write.
                    Field<Button>(Out1, "Btn_On").PerformClick();
                    Assert.True(WaitFor(() => Slave.Holding[48] == 0x06));
                    Assert.True(WaitFor(() => Out1.Value));
                    Assert.True(WaitFor(() => Field<Button>(Mon, "Btn_BUOTWrite").Enabled));
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void AutoThreadPollsTheInputs()
        {
            using (var Slave = Module())
            {
                Slave.Holding[32] = 0x81;
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4, AutomaticEnabled = true }, Slave.Port);
                try
                {
                    Dev.AutoThreadStart();
                    // Nothing is clicked here, so the only way BinAll can reach 0x81 is the
                    // automatic thread's own poll.
                    Assert.True(WaitFor(() => ((EVRIVIK2770Data)Dev.Data).BinAll.Inputs == 0x81));
                }
                finally { Dev.AutoThreadStop(); Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void CountersReadAndWrite()
        {
            using (var Slave = Module())
            {
                // A 64-bit counter is written big-endian across four registers, with counter n at
                // 80 + 4n; counter 7 starts at 108.
                Regs(Slave.Holding, 80 + 4 * 7, Enumerable.Reverse(BitConverter.GetBytes(123456789012UL)).ToArray());
                // Top values use the same four-register layout from 160, so counter 2's top starts
                // at 168.
                Regs(Slave.Holding, 160 + 4 * 2, Enumerable.Reverse(BitConverter.GetBytes(5000UL)).ToArray());
                // Filters take one register each from 144, so counter 3's filter is register 147.
                Slave.Holding[144 + 3] = 25;
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4 }, Slave.Port);
                var All = Bind(new EVRIVIK2770_CounterAllControl(), "Xb", Dev);
                try
                {
                    Click(All, "Tsb_CntAllRead_Click");
                    var One7 = Field<EVRIVIK2770_CounterOneControl>(All, "CounterOne7");
                    Assert.True(WaitFor(() => Field<TextBox>(One7, "Txb_Cnt").Text == "123456789012"));
                    Click(All, "Tsb_TopAllRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Field<EVRIVIK2770_CounterOneControl>(All, "CounterOne2"), "Txb_Top").Text == "5000"));
                    Click(All, "Tsb_FltAllRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Field<EVRIVIK2770_CounterOneControl>(All, "CounterOne3"), "Txb_Filter").Text == "25"));
                    Field<TextBox>(One7, "Txb_Cnt").Text = "42";
                    Click(One7, "Btn_CntWrite_Click");
                    // The write is checked without waiting, and 42 lands most significant word
                    // first: three zero words, then 42.
                    Assert.Equal(new ushort[] { 0, 0, 0, 42 }, Slave.Holding.Skip(80 + 4 * 7).Take(4).ToArray());
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void TesterRunsOnLoopbackRigAndConfigRoundTrips()
        {
            using (var Slave = Module())
            using (var Host = new Form())
            {
                // The rig wires the outputs back to the inputs: BOUT 0/1/2/3 reads as 0x00/0x55/0xAA/0xFF.
                bool Rig = true;
                // The background thread refreshes register 32 every 10 ms until Rig is cleared in
                // finally, so the tester sees its own outputs echoed back.
                new Thread(() => { while (Rig) { Slave.Holding[32] = new ushort[] { 0, 0x55, 0xAA, 0xFF, 0 }[Slave.Holding[48] & 7 & 3]; Thread.Sleep(10); } }) { IsBackground = true }.Start();
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4 }, Slave.Port);
                var Tst = Bind(new EVRIVIK2770_TesterControl(), "Xb", Dev);
                Host.Controls.Add(Tst);
                string File = Path.GetTempFileName();
                try
                {
                    Dev.TestConfig = new BXdevice_TesterConfig { Name = "Rig", VoltageMin = 10.5, VoltageMax = 14, SlaveAddr = 21 };
                    Dev.Test_SaveConfig(File);
                    // Clearing the config means the values asserted below can only come from the
                    // file.
                    Dev.TestConfig = null;
                    Dev.Test_OpenConfig(File);
                    Assert.Equal(21, Dev.TestConfig.SlaveAddr);
                    Assert.Equal(10.5, Dev.TestConfig.VoltageMin);

                    Click(Tst, "Tsb_TesterStart_Click");
                    // A full tester run needs far more time than a single read, hence the 15
                    // second limit.
                    Assert.True(WaitFor(() => Field<Button>(Tst, "Btn_TestResult").Text == "OK", 15000));
                    // The configured SlaveAddr 21 ends up in register 1, and register 31 ends at
                    // 0xAA.
                    Assert.Equal(21, Slave.Holding[1]);
                    Assert.Equal(0xAA, Slave.Holding[31]);
                    // The run must leave all fourteen registers from 0x100 to 0x10D at 1.
                    Assert.All(Enumerable.Range(0x100, 14), R => Assert.Equal(1, Slave.Holding[R]));
                }
                finally { Rig = false; Dev.ConnectionClose(); System.IO.File.Delete(File); }
            }
        }
        [Fact]
        public void LedMcuNfcAndChartScreens()
        {
            using (var Slave = Module())
            {
                Slave.Holding[12] = 4; Slave.Holding[13] = 1; Slave.Holding[14] = 10;
                Slave.Holding[0x102] = 0x0A;
                // The 32-bit value is stored big-endian at registers 34 and 35 and comes back as
                // McuRtt.DTC.
                Regs(Slave.Holding, 34, Enumerable.Reverse(BitConverter.GetBytes(820000000u)).ToArray());
                Slave.Holding[3201] = 0x1234;
                Slave.Holding[32] = 0x03;
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4 }, Slave.Port);
                var Leds = Bind(new EVRIVIK2770_LedAllControl(), "Xb", Dev);
                var Mcu = Bind(new EVRIVIK2770_McuControl(), "Xb", Dev);
                var Nfc = Bind(new EVRIVIK2770_NfcControl(), "Xb", Dev);
                var Chart = Bind(new EVRIVIK2770_BinAllChartControl(), "Xb", Dev);
                try
                {
                    Click(Mcu, "Tsb_Refresh_Click");
                    var Rtt = Field<CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl>(Mcu, "McuRttView");
                    Assert.True(WaitFor(() => Rtt.McuRtt != null && Rtt.McuRtt.DTC == 820000000u));
                    Click(Mcu, "McuVersionView_LoaderClick");
                    // The loader command writes 0 into register 1024.
                    Assert.True(WaitFor(() => Slave.Holding[1024] == 0));
                    // The master refuses a request while the write still waits for its reply.
                    Assert.True(WaitFor(() => !Field<bool>(Dev.ProtMaster, "Comm_Begin")));

                    Click(Leds, "Tsb_AllRead_Click");
                    // Register 0x102 preset to 0x0A is read back as LED C's mode and shown as
                    // "10".
                    Assert.True(WaitFor(() => Field<TextBox>(Field<EVRIVIK2770_LedOneControl>(Leds, "LedC"), "Txb_Mode").Text == "10"));
                    // Mode 10 is Blink: the LED must light on some tick.
                    Assert.True(WaitFor(() => Field<global::MiscLib.DataValue.Controls.DataValueLedControl>(Field<EVRIVIK2770_LedOneControl>(Leds, "LedC"), "Dvl_Value").Value > 0));

                    Click(Nfc, "Tsb_Refresh_Click");
                    // Register 3201 is shown as hex text, so 0x1234 appears as "1234".
                    Assert.True(WaitFor(() => Field<TextBox>(Nfc, "Txb_LastCmd").Text == "1234"));
                    Click(Nfc, "Tsb_NfcOn_Click");
                    Assert.True(WaitFor(() => Slave.Holding[3200] == 1));

                    // The call is expected to return false; the chart bound to the same device is
                    // then expected to show eight series.
                    Assert.False(Dev.BinAll_Read());
                    var Series = Field<System.Collections.IList>(Field<global::MiscLib.DataChart.DataChartControl>(Chart, "DataChartView"), "SeriesList");
                    Assert.True(WaitFor(() => Series.Count == 8));
                }
                finally { Dev.ConnectionClose(); }
            }
        }
        [Fact]
        public void McuUpdateSendsFirmwareThroughTheLoader()
        {
            string Fw = Path.GetTempFileName();
            // Each byte is i * 7 truncated to a byte, so for i = 40 it is 280 - 256 = 24; the
            // image is 300 bytes long.
            var Image = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(Fw, Image);
            using (var Slave = Module())
            using (var Loader = new XmodemReceiverStandIn(null))
            {
                // Register 1024 starts at 4, and the update is expected to drop it to 0 before the
                // loader phase.
                Slave.Holding[1024] = 4;
                var Dev = Attach(new EVRIVIK2770_Device { CommAddr = 4 }, Slave.Port);
                var Mcu = Bind(new EVRIVIK2770_McuControl(), "Xb", Dev);
                try
                {
                    Mcu.McuVersionView.FilePathName = Fw;
                    Click(Mcu, "McuVersionView_UpdateClick");
                    Assert.True(WaitFor(() => Slave.Holding[1024] == 0));
                    // The module restarts into its boot loader, which answers on the same line.
                    Dev.XMmaster.LConn = TcpSetUp(Loader.Port);
                    // The open call is expected to return false, and the connection must still
                    // report open within 3 seconds.
                    Assert.False(Dev.XMmaster.LConn.ConnectionOpen());
                    Assert.True(SpinWait.SpinUntil(Dev.XMmaster.LConn.ConnectionIsOpen, 3000));
                    Assert.True(WaitFor(() => Loader.Done.WaitOne(0), 15000));
                    // XMODEM sends 128-byte blocks, so the 300 bytes arrive padded to 384 and only
                    // the first 300 are compared.
                    Assert.Equal(Image, Loader.Image.ToArray().Take(300).ToArray());
                    // The device is closed only once the update has started its master again.
                    Assert.True(WaitFor(() => Field<bool>(Dev.ProtMaster, "CommThreadRunEnabled"), 8000));
                }
                finally { Dev.ConnectionClose(); File.Delete(Fw); }
            }
        }
    }
}
