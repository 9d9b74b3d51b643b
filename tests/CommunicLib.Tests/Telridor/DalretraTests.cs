/*
 * Runs the Dalretra1 and Dalretra3 drivers against slaves from Rig. Each connection is opened
 * through ConnectionSetup and ConnectionOpen, and the test waits up to 8 s for ConnectionIsOpen
 * before any read. The tests preload holding registers and then check three things: the device
 * data groups, the WinForms controls bound to the device, and the registers written back by
 * setter, limit, output and remote-request calls. Each test closes its devices with
 * ConnectionClose at its end. One test binds two devices in turn to the same controls to show that
 * only the last one assigned drives them.
 */
using System.Linq;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Dalretra1.Controls;
using CommunicLib.Devices.Dalretra1.Data;
using CommunicLib.Devices.Dalretra3;
using CommunicLib.Devices.Dalretra3.Controls;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.Dalretra1.Monitor;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Controls;
using CommunicLib.Devices.RTU.Display.Controls;
using CommunicLib.Devices.RTU.Hart;
using CommunicLib.Devices.RTU3.Bout.Controls;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    public class DalretraTests
    {
        [Fact]
        public void Dalretra1ReadsBallastAndPidsAndPushesTheBallastValue()
        {
            using (var S = Rig.Slave())
            {
                S.Holding[3584] = 60; S.Holding[3585] = 2;                  // OutputLimit, TaskState
                Rig.U32(S.Holding, 3600, 1000); Lines.SetFloat(S.Holding, 3602, 1.5f);   // Ballast PID Ts, Kp
                Lines.SetFloat(S.Holding, 512 + 4, 0.25f);                        // Fan PID Ki
                var D = new Dalretra1_Device();
                // ConnectionSetup takes Rig's settings for this slave. ConnectionOpen returns
                // false when it starts, but the link is usable only once ConnectionIsOpen turns
                // true.
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                var Data = (Dalretra1Data)D.Data;
                using (var C = new Dalretra1_BallastControl())
                {
                    // The control is bound before the reads so that they fill its task state text.
                    // That text is checked without waiting, so it must already be set when
                    // Ballast_Setup_Read returns.
                    C.Dalretra = D;
                    Assert.False(D.Ballast_Setup_Read());
                    Assert.False(D.Ballast_PID_Read());
                    Assert.False(D.InvFan_PID_Read());
                    Assert.Equal(60, Data.Ballast.OutputLimit);
                    Assert.Equal(1000, Data.BallastPID.Ts);
                    Assert.Equal(1.5f, Data.BallastPID.Kp);
                    Assert.Equal(0.25f, Data.FanPID.Ki);
                    Assert.Equal("2", Lines.Find<TextBox>(C, "Txb_BallastTaskState").Text);
                }
                // The ballast value goes into 3584, the register OutputLimit was read from, and a
                // 1 appears in 266 (264 + 2).
                D.BallastValueSet(55);
                Assert.Equal(55, S.Holding[3584]);
                Assert.Equal(1, S.Holding[264 + 2]);
                D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra3PollsBallastAndFansAndWritesTheLimit()
        {
            using (var S = Rig.Slave())
            {
                // The array is copied from 0x0E80 onward, so its last element, 70, lands in 0x0E87
                // (3719). The value 0xFFFD, read as signed, is the TempWanted of -3.
                ushort[] Ballast = { 1, 0, 2, 2, 30, 5, 0xFFFD, 70 };      // Terminal .. OutputLimit
                Ballast.CopyTo(S.Holding, 0x0E80);
                S.Holding[0x0E03] = 2; S.Holding[0x0E44] = 40;             // InvFan Mode Auto, SwitchFan State Max
                Lines.SetFloat(S.Holding, 0x0E92, 2.5f);                          // Ballast PID Kp
                S.Holding[0x403] = 3300;                                   // MCU Vdd
                // Registers from 0x41A hold year, month, day, hour, minute and second, in the
                // order of the DateTime constructor arguments compared below.
                new ushort[] { 2026, 5, 6, 7, 8, 9 }.CopyTo(S.Holding, 0x41A);  // clock
                S.Holding[0x4B0] = 12000;                                  // bus Vdd
                var D = new Dalretra3_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                var Data = (Dalretra3Data)D.Data;
                using (var C = new Dalretra3_InvFanControl())
                {
                    C.Dalretra = D;
                    // Polling runs only when it is both enabled and started. The test waits until
                    // Ballast_PID and BusPower both report Readed, then stops the thread so that
                    // values hold still during the checks.
                    D.AutomaticEnabled = true;
                    D.ThreadAutomaticStart();
                    Assert.True(Lines.WaitFor(() => Data.Ballast_PID.GroupState == DeviceDataGroupStates.Readed && Data.BusPower.GroupState == DeviceDataGroupStates.Readed, 8000));
                    D.ThreadAutomaticStop();
                    Assert.Equal(-3, Data.Ballast_Setup.TempWanted);
                    Assert.Equal(70, Data.Ballast_Setup.OutputLimit);
                    Assert.Equal(Dalretra3Data_Ballast_States.Output_Active, Data.Ballast_Setup.State);
                    Assert.Equal(Dalretra3Data_SwitchFan_States.Output_Max, Data.SwitchFan_Setup.State);
                    Assert.Equal(2.5f, Data.Ballast_PID.Kp);
                    Assert.Equal(3300, Data.McuStmApp.Vdd);
                    Assert.Equal(new System.DateTime(2026, 5, 6, 7, 8, 9), Data.McuRtt.DTS);
                    Assert.Equal(12000, Data.BusPower.Bus_Vdd);
                    Assert.Equal("Auto", Lines.Find<TextBox>(C, "Txb_Mode").Text);
                }
                // The limit write lands in 3719, which is 0x0E80 + 7, the place OutputLimit was
                // read from.
                Assert.False(D.Ballast_Setup_Limit_Write(80));
                Assert.Equal(80, S.Holding[3719]);
                D.ConnectionClose();
            }
        }
    

        /// <summary>
        /// Opens a Dalretra3 device on the slave's settings and waits until the connection is up;
        /// the caller closes it.
        /// </summary>
        private static Dalretra3_Device Open3(ModbusSlaveStandIn S)
        {
            var D = new Dalretra3_Device();
            D.ConnectionSetup(Rig.Setup(S));
            Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
            return D;
        }

        [Fact]
        public void Dalretra3OutputsScreenReadsAndSwitchesTheChannelBlocks()
        {
            using (var S = Rig.Slave())
            {
                // ChannelOutput 2 ties the ballast to BOUT channel 2, whose block starts at 0x0200
                // + 0x20 * 2 = 0x0240.
                S.Holding[0x0E82] = 2;                                     // Ballast ChannelOutput
                Rig.U32(S.Holding, 0x0240, 1); S.Holding[0x0242] = 0x3228; // BOUT C: Pwm, 40% (50%)
                // The U32 at 0x0245 is the on count that Txb_OnTimes shows as 7.
                Rig.U32(S.Holding, 0x0243, 90061); Rig.U32(S.Holding, 0x0245, 7);
                var D = Open3(S);
                using (var Bout = new Rtu3_BoutAllControl())
                using (var Ballast = new Dalretra3_BallastControl())
                {
                    Bout.RtuDevice = D; Ballast.Dalretra = D;
                    Assert.False(D.Ballast_Setup_Read());
                    Lines.Click(Bout, "Tsb_AllRead_Click");
                    // Rows are picked by their Channel property, not by position in the table.
                    var Row = Lines.Field<TableLayoutPanel>(Bout, "Tlp_BoutAll").Controls.OfType<Rtu_BoutOneControl>().First(V => V.Channel == 2);
                    // 0x3228 splits into the bytes 0x32 = 50 and 0x28 = 40, shown as 40% with 50%
                    // in parentheses.
                    Assert.Equal("PWM - 40% (50%)", Lines.Find<TextBox>(Row, "Txb_Output").Text);
                    Assert.Equal("7", Lines.Find<TextBox>(Row, "Txb_OnTimes").Text);
                    Assert.Equal("Output BOUT #2 - Pwm", Lines.Field<Control>(Ballast, "Dvg_Output").Text);
                    Lines.Click(Bout, "Tsb_AllOnWrite_Click");
                    // All-on writes 100 to offset 2 of each of the four channel blocks, from
                    // 0x0202 to 0x0262.
                    Assert.All(new[] { 0, 1, 2, 3 }, n => Assert.Equal(100, S.Holding[0x0202 + 0x20 * n]));
                    Lines.Find<ComboBox>(Row, "Cmb_Setup").SelectedItem = RtuData_BoutSetups.Servo;
                    Lines.Click(Row, "Btn_SetupSet_Click");
                    Lines.Click(Row, "Btn_OutputOff_Click");
                    // The servo setup lands in 0x0241, inside the U32 setup at 0x0240, and Output
                    // Off zeroes 0x0242.
                    Assert.Equal(2, S.Holding[0x0241]);
                    Assert.Equal(0, S.Holding[0x0242]);
                }
                D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra3ScreensShowOnlyTheDeviceTheyAreGivenLast()
        {
            using (var S1 = Rig.Slave())
            using (var S2 = Rig.Slave())
            {
                // Different StepState values show which device a display update came from.
                S1.Holding[3460] = 7; S2.Holding[3460] = 9;                // Display StepState
                var D1 = Open3(S1);
                var D2 = Open3(S2);
                using (var Display = new Rtu_DisplayControl())
                using (var Bout = new Rtu3_BoutAllControl())
                {
                    // Each control is bound to D1 and then to D2, so only D2 should feed it.
                    Display.RtuDevice = D1; Display.RtuDevice = D2;
                    Bout.RtuDevice = D1; Bout.RtuDevice = D2;
                    Assert.False(D2.Display_Read());
                    Assert.False(D2.BoutOne_AutoSetup_Read(1));
                    // D1's reads come last, so if the controls still listened to D1, the display
                    // would show 7 and the status would show AutoSetup #2.
                    Assert.False(D1.Display_Read());
                    Assert.False(D1.BoutOne_AutoSetup_Read(2));
                    Assert.Equal("9", Lines.Find<TextBox>(Display, "Txb_Step").Text);
                    Assert.Equal("AutoSetup #1", Lines.Field<ToolStripItem>(Bout, "Tssl_BoutAutoSetup").Text);
                }
                D1.ConnectionClose();
                D2.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra3RemoteWorkModeAndHartRequestsReachTheRegisters()
        {
            using (var S = Rig.Slave())
            {
                S.Holding[2056] = 1;                                       // HART modem installed
                S.Holding[0x0825] = 0x0102;                                // channel 2 CommParam
                S.Holding[0x0A20] = 2; Rig.U32(S.Holding, 0x0A23, 9);       // channel 1: State OK, SndCount
                Lines.SetFloat(S.Holding, 0x0A27, 4.5f);                    // channel 1 ValuePrimary
                var D = Open3(S);
                var Data = (Dalretra3Data)D.Data;
                // The checks below follow each request directly, so every RemoteRequest here must
                // be finished before it returns.
                D.RemoteRequest(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.McuWorkMode_Write, RequestValue = CommunicLib.Devices.Mcu.McuWorkMode.DeviceData_McuWorkModes.Application1 });
                D.RemoteRequest(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.HartMode_Write, RequestValue = RtuData_HartSetup_Modes.On });
                D.RemoteRequest(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.HartInterval_Write, RequestValue = (ushort)30 });
                // The CommParam check below shows that this write for channel 2 also reloads that
                // channel's setup from 0x0825.
                D.RemoteRequest(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.HartOneSetup_Option_Write, Channel = 2, RequestValue = (ushort)5 });
                D.RemoteRequest(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.HartOneMonitor_Read, Channel = 1 });
                D.RemoteRequest(new Dalretra_Device_Request { RequestType = Dalretra_Device_RequestTypes.HartMonitor_Read });
                // The work mode Application1 is stored as 4 in 0x0400.
                Assert.Equal(4, S.Holding[0x0400]);
                Assert.Equal(1, S.Holding[2049]);
                Assert.Equal(30, S.Holding[2050]);
                Assert.Equal(5, S.Holding[0x0824]);
                Assert.Equal(5, Data.HartAll[2].Setup.Option);
                Assert.Equal(0x0102, Data.HartAll[2].Setup.CommParam);
                // Channel 1's monitor comes from the block at 0x0A20: state 2 reads as OK,
                // SndCount is the U32 at 0x0A23, and ValuePrimary is the float at 0x0A27.
                Assert.Equal(RtuData_Hart_States.OK, Data.HartAll[1].Monitor.State);
                Assert.Equal(9u, Data.HartAll[1].Monitor.SndCount);
                Assert.Equal(4.5, Data.HartAll[1].Monitor.ValuePrimary);
                // Installed is taken from register 2056 by HartMonitor_Read.
                Assert.Equal(1, Data.HartMonitor.Installed);
                D.ConnectionClose();
            }
        }
    }
}
