/*
 * Tests the FAT5 device at CommAddr 7 through its monitor and setup screens. The first test starts
 * automatic polling and a setup read, then checks the tracker, clock, PWM output and bus power
 * shown. The second test does a one-off output read, then clicks the tracker, clock-sync and
 * setup-write handlers and checks the registers written. A read method returning false means it
 * succeeded.
 */
using System.Windows.Forms;
using CommunicLib.Devices.FAT5;
using CommunicLib.Devices.FAT5.Controls;
using CommunicLib.Devices.FAT5.Data;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Tests.Core;
using Xunit;

namespace CommunicLib.Tests.Rtu
{
    public class FAT5Tests
    {
        [Fact]
        public void AutomaticPollingFillsMonitorAndSetupScreens()
        {
            // Bus power is read from slave 0, everything else from CommAddr: the stand-in answers both.
            using (var L = new RtuLine(new FAT5_Device { CommAddr = 7 }, null))
            {
                var Dev = (FAT5_Device)L.Device;
                var Data = (FAT5Data)Dev.Data;
                L.Set32(0, 789004800);
                L.Slave.Holding[1200] = 2400;
                // 0xFF9C read as a signed 16-bit value is -100, which the test expects as Bus_Idd.
                L.Slave.Holding[1201] = 0xFF9C;
                L.Slave.Holding[256 + 1] = 1;          // output 0 is PWM
                // Both bytes are 0x32 = 50, which the monitor shows as "PWM - 50% (50%)".
                L.Slave.Holding[264] = 0x3232;        // wanted 50 %, now 50 %
                // 0xFFFB as a signed 16-bit value is -5, shown as tracker up.
                L.Slave.Holding[1400] = 0xFFFB;
                L.Slave.Holding[1403] = 812;
                L.Slave.Holding[128] = 1;
                var Monitor = RtuLine.Open(new FAT5_MonitorControl { FAT5 = Dev });
                var Setups = RtuLine.Open(new FAT5_SetupAllControl { FAT5 = Dev });

                // The automatic button only sets AutomaticEnabled; the polling thread is started
                // separately on the next line.
                Lines.Field<ToolStripButton>(Monitor, "Tsb_Automatic").PerformClick();
                Assert.True(Dev.AutomaticEnabled);
                Dev.ThreadAutomaticStart();
                Lines.Click(Setups, "Tsb_SetupAllRead_Click");
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(Monitor, "Txb_TrackerUp").Text == "-5", 8000));
                Assert.Equal("812", Lines.Field<TextBox>(Monitor, "Txb_TrackerRight").Text);
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(Monitor, "Txb_DT").Text == "2025-01-01 00:00:00"));
                Assert.Equal("PWM - 50% (50%)", Lines.Field<TextBox>(Monitor, "Txb_Bout0Output").Text);
                Assert.Equal(-100, Data.BusPower.Bus_Idd);
                var Mode = (DeviceData_SetupOneControl)Lines.Field<Panel>(Setups, "Pan_Setup").Controls[0];
                // Setup 0's RAW is read from register 128, preset to 1.
                Assert.True(Lines.WaitFor(() => Lines.Field<Label>(Mode, "Lbl_ReadRAW").Text == "1", 8000));
                Dev.ThreadAutomaticStop();
            }
        }

        [Fact]
        public void MonitorAndSetupScreensWriteTheTrackerClockAndSetup()
        {
            // Here the slave answers only address 7, which matches CommAddr.
            using (var L = new RtuLine(new FAT5_Device { CommAddr = 7 }, 7))
            {
                var Dev = (FAT5_Device)L.Device;
                L.Slave.Holding[256 + 1] = 1;
                L.Slave.Holding[264] = 0x3232;
                var Monitor = RtuLine.Open(new FAT5_MonitorControl { FAT5 = Dev });
                var Setups = RtuLine.Open(new FAT5_SetupAllControl { FAT5 = Dev });
                // The output data must be read before the tracker buttons act on it. False means
                // the read succeeded.
                Assert.False(Dev.BoutAll_Data_Read());

                Lines.Click(Monitor, "Btn_TrackerUp_Click");
                // After the click, register 264 holds 51, one step above the 50 read before.
                Assert.Equal(51, L.Slave.Holding[264]);
                Lines.Click(Monitor, "Btn_DateTimeSync_Click");
                // The sync writes the PC clock, which the test expects to be later than the preset
                // 789004800.
                Assert.True(L.Get32(0) > 789004800);

                var Other = (DeviceData_SetupOneControl)Lines.Field<Panel>(Setups, "Pan_Setup").Controls[1];
                Lines.Field<ComboBox>(Other, "Cmb_Value").SelectedIndex = 1;
                Lines.Click(Other, "Btn_Write_Click");
                // Choosing index 1 in the second setup's combo and writing it puts 72 into
                // register 129, the register after setup 0's 128.
                Assert.Equal(72, L.Slave.Holding[129]);
            }
        }
    }
}
