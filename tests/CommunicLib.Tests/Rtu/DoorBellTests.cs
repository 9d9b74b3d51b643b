/*
 * Tests the DoorBell device on a Modbus RTU line at slave address 0xDB. Each test presets holding
 * registers on the slave, opens the DoorBell and generic RTU1 screens bound to the device, and
 * then either lets the automatic polling thread read the registers or clicks handlers by name. The
 * tests check the screen text, the device's Data groups and the registers written back. They also
 * check that the polling thread stops and restarts within time limits, and that a screen skips
 * writing an empty text box.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.DoorBell;
using CommunicLib.Devices.DoorBell.Controls;
using CommunicLib.Devices.DoorBell.Data;
using CommunicLib.Devices.RTU1.Bin.Controls;
using CommunicLib.Devices.RTU1.Bout.Controls;
using CommunicLib.Tests.Core;
using Xunit;

namespace CommunicLib.Tests.Rtu
{
    public class DoorBellTests
    {
        [Fact]
        public void PollingThreadFillsTheScreensStopsAndStartsAgain()
        {
            using (var L = new RtuLine(new DoorBell_Device(), 0xDB))
            {
                var Dev = (DoorBell_Device)L.Device;
                var Data = (DoorBellData)Dev.Data;
                // Set32 writes the high word first, so 789004800 fills registers 0 and 1.
                L.Set32(0, 789004800);
                // Register 2 is what the monitor shows as the master state; the test expects the
                // text "5".
                L.Slave.Holding[2] = 5;
                // Bell channel A's block starts at register 2080. The test expects the first word
                // to show as track "12" and the second as RepeatCnt 3. Its u32 tick starts five
                // registers in, at 2085.
                ushort[] Bell = { 0x800C, 3, 1, 2, 1 };
                System.Array.Copy(Bell, 0, L.Slave.Holding, 2080, Bell.Length);
                L.Set32(2085, 1500);
                // Register 3200 gets the same u32 that the volume-up click writes in the next
                // test, and register 3202 holds the volume shown as "20".
                L.Set32(3200, 0x04010000);
                L.Slave.Holding[3202] = 20;
                // Open creates the window handle and turns on the screen's buttons, so the screen
                // is live without a form.
                var Monitor = RtuLine.Open(new DoorBell_MonitorControl { DoorBell = Dev });
                var Mp3 = RtuLine.Open(new DoorBell_Mp3Control { DoorBell = Dev });

                Dev.AutomaticEnabled = true;
                // The flag is set before the start, here and again before the restart below.
                Dev.ThreadAutomaticStart();
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(Monitor, "Txb_MasterState").Text == "5", 5000));
                var BellA = Lines.Field<DoorBell_BellChannelControl>(Mp3, "BellAView");
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(BellA, "Txb_TrackID").Text == "12", 5000));
                Assert.Equal("1500", Lines.Field<TextBox>(BellA, "Txb_BoutTick").Text);
                Assert.Equal("20", Lines.Field<TextBox>(Mp3, "Txb_Volume").Text);
                Assert.Equal(3, Data.BellChannels[0].RepeatCnt);

                var Sw = Stopwatch.StartNew();
                Dev.ThreadAutomaticStop();
                // Stopping the polling thread must return within 3 s, not wait for a long poll
                // cycle to end.
                Assert.True(Sw.ElapsedMilliseconds < 3000);

                Dev.AutomaticEnabled = true;
                // The restart runs on a task with a 3 s limit, so a start that hangs fails the
                // test instead of blocking it.
                Assert.True(Task.Run(() => Dev.ThreadAutomaticStart()).Wait(3000));
                // Channel B (index 1) becoming Readed shows that the restarted thread is polling
                // again.
                Assert.True(Lines.WaitFor(() => Data.BellChannels[1].GroupState == DeviceDataGroupStates.Readed, 5000));
            }
        }

        [Fact]
        public void Mp3ScreenSendsCommandsAndWritesABellChannel()
        {
            using (var L = new RtuLine(new DoorBell_Device(), 0xDB))
            {
                var Dev = (DoorBell_Device)L.Device;
                var Mp3 = RtuLine.Open(new DoorBell_Mp3Control { DoorBell = Dev });

                Lines.Click(Mp3, "Tsb_VolumeUp_Click");
                // The volume-up command is a single u32 written at register 3200.
                Assert.Equal(0x04010000u, L.Get32(3200));

                var BellB = Lines.Field<DoorBell_BellChannelControl>(Mp3, "BellBView");
                Lines.Field<TextBox>(BellB, "Txb_TrackID").Text = "33";
                Lines.Click(BellB, "Btn_TrackID_Write_Click");
                // Channel B's block lies 32 registers after channel A's: 2080 + 32 = 2112 receives
                // the typed track 33.
                Assert.Equal(33, L.Slave.Holding[2080 + 32]);
            }
        }

        [Fact]
        public void GenericBoutAndBinScreensShowTheDoorBellChannels()
        {
            using (var L = new RtuLine(new DoorBell_Device(), 0xDB))
            {
                var Dev = (DoorBell_Device)L.Device;
                L.Set32(276 + 2 * 2, 77);                // OnTimes of output 2
                L.Slave.Holding[320 + 4] = 1;            // input 4 on
                L.Set32(326 + 4 * 4 + 2, 123456);        // counter of input 4 (u64, low half)
                // The generic RTU1 output and input screens work on the DoorBell device through
                // its Rtu1Device property.
                var Bouts = RtuLine.Open(new Rtu1_BoutAllControl { Rtu1Device = Dev });
                var Bins = RtuLine.Open(new Rtu1_BinAllControl { Rtu1Device = Dev });

                Lines.Click(Bouts, "Tsb_AllRead_Click");
                Lines.Click(Bins, "Tsb_AllDataRead_Click");
                // Output index 2 is shown in the view named BoutCView, where its OnTimes appear as
                // "77".
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(Lines.Field<Control>(Bouts, "BoutCView"), "Txb_OnTimes").Text == "77"));
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(Lines.Field<Control>(Bins, "Bin4View"), "Txb_Counter").Text == "123456"));
                // Register 324 being non-zero makes input 4's Volume.InValue true.
                Assert.True(((DoorBellData)Dev.Data).BinAll[4].Volume.InValue);

                Lines.Click(Bouts, "Tsb_AllOnWrite_Click");
                // All-on writes 100 into each of the four registers 264 to 267.
                Assert.Equal(new ushort[] { 100, 100, 100, 100 }, new[] { L.Slave.Holding[264], L.Slave.Holding[265], L.Slave.Holding[266], L.Slave.Holding[267] });
            }
        }

        [Fact]
        public void BinScreenSkipsTheWriteOfAnEmptyBox()
        {
            using (var L = new RtuLine(new DoorBell_Device(), 0xDB))
            {
                var Bins = RtuLine.Open(new Rtu1_BinAllControl { Rtu1Device = (DoorBell_Device)L.Device });
                var Bin0 = Lines.Field<Control>(Bins, "Bin0View");
                Lines.Field<TextBox>(Bin0, "Txb_Counter").Text = "";
                // With an empty box, neither the counter write nor the top write sends anything,
                // so register 328 (326 + 2) keeps its initial 0.
                Lines.Click(Bin0, "Btn_CntSet_Click");
                Lines.Field<TextBox>(Bin0, "Txb_Top").Text = "";
                Lines.Click(Bin0, "Btn_TopWrite_Click");
                Assert.Equal(0u, L.Get32(326 + 2));
                Lines.Field<TextBox>(Bin0, "Txb_Counter").Text = "42";
                Lines.Click(Bin0, "Btn_CntSet_Click");
                Assert.Equal(42u, L.Get32(326 + 2));     // counter of input 0 (u64, low half)
            }
        }
    }
}
