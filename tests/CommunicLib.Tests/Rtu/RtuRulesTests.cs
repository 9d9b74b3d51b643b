/*
 * Tests rules that all RTU devices share. Reads that get no answer return true and leave their
 * groups NotReaded. Operations a device does not provide return true and send nothing. Firmware
 * below a minimum version is flagged. The DoorBell poll writes the clock only when time synchro is
 * on. Screens keep out-of-range register values within their controls' limits. In these tests, a
 * true result from a read or write means it failed.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.DoorBell;
using CommunicLib.Devices.DoorBell.Data;
using CommunicLib.Devices.FAT5;
using CommunicLib.Devices.FAT5.Controls;
using CommunicLib.Devices.FAT5.Data;
using CommunicLib.Devices.StairLight;
using CommunicLib.Devices.StairLight.Controls;
using CommunicLib.Devices.StairLight.Data;
using CommunicLib.Tests.Core;
using Xunit;

namespace CommunicLib.Tests.Rtu
{
    public class RtuRulesTests
    {
        [Fact]
        public void ReadsNobodyAnswersReportAnErrorAndLeaveTheirGroupsNotRead()
        {
            using (var S = new RtuLine(new StairLight_Device(), 85))
            using (var D = new RtuLine(new DoorBell_Device(), 0xDA))
            using (var F = new RtuLine(new FAT5_Device { CommAddr = 7 }, 8))
            {
                // The slaves use addresses 85, 0xDA and 8, while the devices are used elsewhere at
                // 84, 0xDB and 7, so nobody answers. A 100 ms timeout keeps each failed exchange
                // short.
                foreach (var L in new[] { S, D, F }) L.Device.ProtMaster.CommTimeout = 100;
                var Light = ((StairLightData)S.Device.Data).Light;
                int Events = 0;
                ((StairLight_Device)S.Device).Event_Data_Light += _ => Events++;
                Assert.True(((StairLight_Device)S.Device).Light_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, Light.GroupState);
                // The light event is raised once even though the read failed.
                Assert.Equal(1, Events);
                Assert.True(((DoorBell_Device)D.Device).Master_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((DoorBellData)D.Device.Data).Master.GroupState);
                var Setup = ((FAT5Data)F.Device.Data).ListSetup[0];
                Assert.True(F.Device.Setup_Read(Setup));
                Assert.Equal(DeviceDataGroupStates.NotReaded, Setup.GroupState);
                Setup.RAW = (short)1;
                // A write to a slave that does not answer also reports failure.
                Assert.True(F.Device.Setup_Write(Setup));
            }
        }

        [Fact]
        public void OperationsTheDeviceDoesNotOverrideAreErrorsAndSendNothing()
        {
            using (var L = new RtuLine(new StairLight_Device(), 84))
            {
                Assert.True(((StairLight_Device)L.Device).BusPower_Read());
                Assert.True(L.Device.SetupAll_Read());
                // No request reached the slave: both calls failed before sending anything.
                Assert.Empty(L.Slave.Requests);
            }
        }

        [Fact]
        public void FirmwareOlderThanTheDeviceMinimumNeedsReplacing()
        {
            using (var L = new RtuLine(new DoorBell_Device(), 0xDB))
            {
                var Version = ((DoorBellData)L.Device.Data).McuStmApp.Version;
                // Version word 0x0103 is below what this device accepts, while 0x0105 passes. In
                // both cases the read itself succeeds and returns false.
                L.Slave.Holding[1025] = 0x0103;
                Assert.False(((DoorBell_Device)L.Device).McuStmApp_Read());
                Assert.True(Version.NeedReplace());
                L.Slave.Holding[1025] = 0x0105;
                // The test expects register 1026 holding 2 to read back as the reset source "
                // POR".
                L.Slave.Holding[1026] = 0x0002;
                Assert.False(((DoorBell_Device)L.Device).McuStmApp_Read());
                Assert.False(Version.NeedReplace());
                Assert.Equal(5u, Version.Minor);
                Assert.Equal(" POR", ((DoorBellData)L.Device.Data).McuStmApp.McuSR.ToString());
            }
        }

        [Fact]
        public void DoorBellPollingSetsADriftingClockOnlyWhenSynchroIsOn()
        {
            using (var L = new RtuLine(new DoorBell_Device(), 0xDB))
            {
                var Dev = (DoorBell_Device)L.Device;
                L.Set32(0, 789004800);
                Dev.AutomaticEnabled = true;
                Dev.ThreadAutomaticStart();
                Assert.True(Lines.WaitFor(() => ((DoorBellData)Dev.Data).Master.GroupState == DeviceDataGroupStates.Readed));
                // With synchro off, polling reads the clock but leaves the preset value unchanged.
                Assert.Equal(789004800u, L.Get32(0));
                Dev.ThreadAutomaticStop();

                ((DoorBellData)Dev.Data).TimeSynchroEnabled = true;
                ((DoorBellData)Dev.Data).Master.GroupStateSet(DeviceDataGroupStates.NeedRead);
                Dev.AutomaticEnabled = true;
                Dev.ThreadAutomaticStart();
                // The device clock counts seconds from the start of 2000. The test accepts a
                // written value within 10 s of this count.
                uint Now = (uint)(DateTime.Now - new DateTime(2000, 1, 1)).TotalSeconds;
                Assert.True(Lines.WaitFor(() => Math.Abs((long)L.Get32(0) - Now) < 10, 5000));
            }
        }

        [Fact]
        public void ScreensKeepOutOfRangeValuesWithinTheirControls()
        {
            using (var S = new RtuLine(new StairLight_Device(), 84))
            using (var F = new RtuLine(new FAT5_Device { CommAddr = 7 }, 7))
            {
                S.Slave.Holding[0x0E11] = 450;
                var Light = RtuLine.Open(new StairLight_LightControl { StairLight = (StairLight_Device)S.Device });
                Lines.Click(Light, "Tsb_LightRead_Click");
                Assert.True(Lines.WaitFor(() => Lines.Field<Label>(Light, "Lbl_Leds").Text == "450"));
                // The label shows the raw 450, while the trackbar is held at 300.
                Assert.Equal(300, Lines.Field<TrackBar>(Light, "Trb_LedCountValue").Value);

                F.Slave.Holding[257] = 1;
                // The high byte 0xFA is 250, above the range of the screen controls.
                F.Slave.Holding[264] = 0xFA00;        // wanted 250 %: out of range
                F.Slave.Holding[265] = 0x0000;
                F.Slave.Holding[259] = 1;
                var Monitor = RtuLine.Open(new FAT5_MonitorControl { FAT5 = (FAT5_Device)F.Device });
                Assert.False(((FAT5_Device)F.Device).BoutAll_Data_Read());
                Lines.Click(Monitor, "Btn_TrackerUp_Click");
                // Starting from the out-of-range value, the up click writes 1; the left click
                // leaves register 265 at 0.
                Assert.Equal(1, F.Slave.Holding[264]);
                Lines.Click(Monitor, "Btn_TrackerLeft_Click");
                Assert.Equal(0, F.Slave.Holding[265]);
            }
        }
    }
}
