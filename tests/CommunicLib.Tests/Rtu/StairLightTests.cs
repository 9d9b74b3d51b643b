using System;
using System.Linq;
using CommunicLib.Devices.Mcu.McuWorkMode;
using CommunicLib.Devices.StairLight;
using CommunicLib.Devices.StairLight.Controls;
using CommunicLib.Devices.StairLight.Data;
using CommunicLib.Devices.StairLight.McuStm.Controls;
using System.IO;
using System.Windows.Forms;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Rtu
{
    public class StairLightTests
    {
        [Fact]
        public void LightControlReadsTheLightAndWritesTheLedCount()
        {
            using (var L = new RtuLine(new StairLight_Device(), 84))
            {
                var Dev = (StairLight_Device)L.Device;
                // The light block runs from 0x0E10: mode 2 (decoded as OneWalk), LED count 120,
                // step tick 35, a 32-bit colour at 0x0E13 and 0x0E14, and state 7.
                L.Slave.Holding[0x0E10] = 2;
                L.Slave.Holding[0x0E11] = 120;
                L.Slave.Holding[0x0E12] = 35;
                L.Set32(0x0E13, 0x00FF8000);
                L.Slave.Holding[0x0E15] = 7;
                var View = RtuLine.Open(new StairLight_LightControl { StairLight = Dev });

                Lines.Click(View, "Tsb_LightRead_Click");
                Assert.True(Lines.WaitFor(() => Lines.Field<Label>(View, "Lbl_Leds").Text == "120"));
                var Light = ((StairLightData)Dev.Data).Light;
                Assert.Equal(StairLightData_Modes.OneWalk, Light.Mode);
                Assert.Equal(35, Light.StepTick);
                Assert.Equal(0x00FF8000u, Light.ColorRGB);
                Assert.Equal("7", Lines.Field<TextBox>(View, "Txb_State").Text);

                // Setting the track bar to 200 and writing must replace only the LED count
                // register.
                Lines.Field<TrackBar>(View, "Trb_LedCountValue").Value = 200;
                Lines.Click(View, "Btn_LedCountWrite_Click");
                Assert.True(Lines.WaitFor(() => L.Slave.Holding[0x0E11] == 200));
            }
        }

        [Fact]
        public void McuStmAppAndClockAreDecodedAndShown()
        {
            using (var L = new RtuLine(new StairLight_Device(), 84))
            {
                var Dev = (StairLight_Device)L.Device;
                // The application block at 0x400 decodes as follows: 4 is Application1, and 0x0105
                // splits into major 1 from the high byte and minor 5 from the low byte. 0xFF38 is
                // read as signed, 65336 - 65536 = -200, and 0x0019 is 25. The eighth word, 9, is
                // the reset count.
                ushort[] App = { 4, 0x0105, 0x0003, 0xFF38, 0x0019, 5000, 1200, 9 };
                Array.Copy(App, 0, L.Slave.Holding, 0x400, App.Length);
                // The run time is a 32-bit value at 0x408 and 0x409, just past the eight-word
                // block.
                L.Set32(0x408, 86400);
                L.Set32(0, 789004800); // 2025-01-01 00:00:00 in seconds since 2000
                // Register 1048 is read as a signed calibration, so 0xFFF6 shows as -10.
                L.Slave.Holding[1048] = 0xFFF6;
                var View = RtuLine.Open(new StairLight_McuStmControl { Rtu1Device = Dev });

                Lines.Click(View, "Tsb_McuAllRead_Click");
                var StmApp = ((StairLightData)Dev.Data).McuStmApp;
                Assert.True(Lines.WaitFor(() => StmApp.RunTime == 86400));
                Assert.Equal(DeviceData_McuWorkModes.Application1, StmApp.WorkMode);
                Assert.Equal(1u, StmApp.Version.Major);
                Assert.Equal(5u, StmApp.Version.Minor);
                Assert.Equal(-200, StmApp.Vdd);
                Assert.Equal(25, StmApp.Temperature);
                Assert.Equal(9, StmApp.ResetCount);
                Assert.Equal(new DateTime(2025, 1, 1), ((StairLightData)Dev.Data).McuRtt.DTS);
                var Cal = Lines.Field<Control>(View, "McuRttCalView");
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(Cal, "Txb_RtcCal").Text == "-10"));
                Lines.Field<TextBox>(Cal, "Txb_RtcCal").Text = "5";
                Lines.Click(Cal, "Btn_RtcCalWrite_Click");
                // The write is checked without waiting, so the calibration value must already be
                // in the register when the handler returns.
                Assert.Equal(5, L.Slave.Holding[1048]);

                Assert.False(Dev.McuRtt_Write(new DateTime(2026, 1, 1)));
                // One year of 365 days after the preset: 789004800 + 365 * 86400 = 820540800.
                Assert.Equal(820540800u, L.Get32(0));
                Assert.False(Dev.McuWorkMode_Write(DeviceData_McuWorkModes.Loader));
                // Selecting Loader writes 0 to the work mode register.
                Assert.Equal(0, L.Slave.Holding[0x400]);
            }
        }

        [Fact]
        public void FirmwareUpdateSwitchesToTheLoaderAndSendsTheChosenFile()
        {
            string Fw = Path.GetTempFileName();
            var Image = new byte[300];
            // The fixed seed keeps the 300-byte image identical on every run.
            new Random(5).NextBytes(Image);
            File.WriteAllBytes(Fw, Image);
            using (var L = new RtuLine(new StairLight_Device(), 84))
            using (var Loader = new XmodemReceiverStandIn(null))
            {
                var Dev = (StairLight_Device)L.Device;
                // Work mode 4 (Application1) at the start lets the update be seen switching the
                // register to 0.
                L.Slave.Holding[0x400] = 4;
                var View = RtuLine.Open(new StairLight_McuStmControl { Rtu1Device = Dev });
                Lines.Field<DeviceData_McuVersionControl>(View, "McuVersionView").FilePathName = Fw;

                Lines.Click(View, "McuVersionView_UpdateClick");
                Assert.True(Lines.WaitFor(() => L.Slave.Holding[0x400] == 0));
                // The device restarts into its boot loader, which answers on the same line.
                var LoaderLine = Lines.TcpSetUp(Loader.Port);
                // The loader line is opened here before it is handed to the XMODEM master.
                LoaderLine.ConnectionOpen();
                Dev.XMmaster.LConn = LoaderLine;
                Assert.True(Lines.WaitFor(() => Loader.Done.WaitOne(0), 15000));
                // The receiver pads to whole blocks, so only the first 300 bytes are compared.
                Assert.Equal(Image, Loader.Image.ToArray().Take(300).ToArray());
                // The device is closed only once the update has started its master again.
                Assert.True(Lines.WaitFor(() => Lines.Field<bool>(Dev.ProtMaster, "CommThreadRunEnabled"), 8000));
                LoaderLine.ConnectionClose();
            }
            File.Delete(Fw);
        }
    }
}
