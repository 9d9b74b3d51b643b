/*
 * Tests the EVRIVIK3007 device against a tag slave built by Unit(). Each test gets a fresh unit
 * and attaches the device. It then either drives the monitor, config and tester controls or calls
 * the tester thread directly. Config values are checked by writing them, clearing a field and
 * reading them back from the unit.
 */
using System;
using System.Text;
using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK3007;
using CommunicLib.Devices.EVRIVIK3007.Controls;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikB.EvrivikBLine;

namespace CommunicLib.Tests.EvrivikB
{
    public class Evrivik3007Tests
    {
        /// <summary>
        /// Status 0x70 is 112, with bit 6 set. Nsf2k counts seconds from 2000-01-01 for the base
        /// clock. Major and Minor show as "V3.01", and Svf 7 is the value the tester's third row
        /// reports.
        /// </summary>
        private static TagSlaveStandIn Unit()
        {
            return new TagSlaveStandIn
            {
                Status = 0x70, Nsf2k = 800000000, Lat = 48.5f, Lon = 17.25f, Height = 210.5f, Svf = 7, Fix = 3,
                Major = 3, Minor = 1, Build = 4,
            };
        }

        [Fact]
        public void MainScreensReadStateBaseSerialAndWriteConfig()
        {
            using (var Tag = Unit())
            {
                var Dev = Attach(new EVRIVIK3007_Device(), Tag.Port);
                var Main = Bind(new EVRIVIK3007_Main_Control(), "EVRIVIK3007", Dev);
                var Mon = Field<EVRIVIK3007_Monitor_Control>(Main, "EVRIVIK3007_Monitor");
                var Cfg = Field<EVRIVIK3007_Config_Control>(Main, "EVRIVIK3007_Config");
                try
                {
                    Click(Mon, "Tsb_StateRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Mon, "Txb_State").Text == "112"));
                    Assert.True(Field<CheckBox>(Mon, "Chb_State6").Checked);
                    Assert.Equal(new DateTime(2000, 1, 1).AddSeconds(800000000), Field<DataValueText2Control>(Mon, "Dvv_BaseDT").ValueDateTime);
                    Click(Mon, "Tsb_BaseRead_Click");
                    Assert.True(WaitFor(() => Field<DataValueText2Control>(Mon, "Dvv_BaseSVF").Value == 7));
                    Assert.Equal(48.5, Field<DataValueText2Control>(Mon, "Dvv_BaseLat").Value);
                    Assert.Equal(210.5, Field<DataValueText2Control>(Mon, "Dvv_BaseHeight").Value);

                    Field<TextBox>(Cfg, "Txb_Sn").Text = "TAG-3007";
                    Click(Cfg, "Btn_SnWrite_Click");
                    // "TAG-3007" has eight characters and is padded with eight leading spaces to
                    // the 16 bytes the unit keeps.
                    Assert.Equal("        TAG-3007", Encoding.ASCII.GetString(Tag.Sn));
                    Assert.Equal("        TAG-3007", Field<TextBox>(Cfg, "Txb_Sn").Text);
                    Assert.StartsWith("V3.01", Field<TextBox>(Cfg, "Txb_Version").Text);

                    Field<TextBox>(Cfg, "Txb_StartState").Text = "1";
                    Field<TextBox>(Cfg, "Txb_TimeZone").Text = "-3";
                    Field<TextBox>(Cfg, "Txb_Toff").Text = "2.5";
                    Field<TextBox>(Cfg, "Txb_Ton").Text = "6";
                    Field<DateTimePicker>(Cfg, "Dtp_StaDT").Value = new DateTime(2026, 5, 1, 8, 0, 0);
                    Field<DateTimePicker>(Cfg, "Dtp_StoDT").Value = new DateTime(2026, 5, 2, 8, 0, 0);
                    Click(Cfg, "Tsb_ConfigWrite_Click");
                    // Clearing Ton before reading back makes the "6" asserted next come from the
                    // unit rather than from the earlier typing.
                    Field<TextBox>(Cfg, "Txb_Ton").Text = "";
                    Click(Cfg, "Tsb_ConfigRead_Click");
                    Assert.Equal("6", Field<TextBox>(Cfg, "Txb_Ton").Text);
                    Assert.Equal("2.5", Field<TextBox>(Cfg, "Txb_Toff").Text);
                    Assert.Equal("-3", Field<TextBox>(Cfg, "Txb_TimeZone").Text);
                    Assert.Equal(new DateTime(2026, 5, 2, 8, 0, 0), Field<DateTimePicker>(Cfg, "Dtp_StoDT").Value);
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void TesterRunsAllStepsToOk()
        {
            using (var Tag = Unit())
            {
                var Dev = Attach(new EVRIVIK3007_Device(), Tag.Port);
                var Tst = Bind(new EVRIVIK3007_Tester_Control(), "EVRIVIK3007", Dev);
                try
                {
                    Click(Tst, "Tsb_TesterStart_Click");
                    Assert.True(WaitFor(() => Field<Label>(Tst, "Lbl_TestResult").Text == "OK", 8000));
                    // A completed run leaves 1 in the unit's first config byte.
                    Assert.Equal(1, Tag.Config[0]);
                    Assert.Equal("7", Field<DataGridView>(Tst, "Dgv_Tester").Rows[2].Cells["TestValue"].Value);
                    Click(Tst, "Tsb_TesterStop_Click");
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void TesterStartsAgainRightAfterARunEnds()
        {
            using (var Tag = Unit())
            {
                var Dev = Attach(new EVRIVIK3007_Device(), Tag.Port);
                var Ended = new System.Threading.ManualResetEventSlim();
                // Only the event with IsLast set marks the end of a run.
                Dev.Event_Tester_End += (ID, Result, Error, IsLast) => { if (IsLast) Ended.Set(); };
                try
                {
                    Dev.TestThreadStart();
                    Assert.True(Ended.Wait(8000));
                    System.Threading.Thread.Sleep(30);   // the finished run's thread is still in its last pause
                    // The second start runs on a task, so a start that blocks fails the 3 s wait
                    // instead of hanging the test.
                    Assert.True(System.Threading.Tasks.Task.Run(() => Dev.TestThreadStart()).Wait(3000));
                }
                finally { Dev.TestThreadStop(); Dev.ConnectionClose(); }
            }
        }
    }
}
