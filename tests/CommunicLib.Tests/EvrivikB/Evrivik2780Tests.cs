/*
 * Drives the EVRIVIK2780 device and its WinForms screens against a Modbus slave at address 3. Each
 * test seeds slave registers, attaches the device, binds controls through Bind and clicks named
 * handlers. It then checks either the control fields or the registers that the clicks wrote.
 * Multi-register numbers are seeded through Regs with Be, so they land high byte first. The device
 * connection is closed in finally whatever the assertions do.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.EVRIVIK2780;
using CommunicLib.Devices.EVRIVIK2780.Controls;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikB.EvrivikBLine;

namespace CommunicLib.Tests.EvrivikB
{
    public class Evrivik2780Tests
    {
        /// <summary>
        /// Reverses the array in place and returns it, so on a little-endian host BitConverter's
        /// bytes come out big-endian.
        /// </summary>
        private static byte[] Be(byte[] B) { Array.Reverse(B); return B; }

        [Fact]
        public void MonitorShowsInputsAndWritesOutputsAndRunMode()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 3 })
            {
                // Eight floats, 1.25*i - 2, take two registers each from 0x50; input 5 gets 1.25*5
                // - 2 = 4.25, the calibrated value asserted below.
                Regs(Slave.Holding, 0x50, Enumerable.Range(0, 8).SelectMany(i => Be(BitConverter.GetBytes(1.25f * i - 2))).ToArray());
                // Eight ints, -1000*i, start at 0x200; input 5 gets -5000 as its raw value.
                Regs(Slave.Holding, 0x200, Enumerable.Range(0, 8).SelectMany(i => Be(BitConverter.GetBytes(-1000 * i))).ToArray());
                Slave.Holding[31] = 1;
                var Dev = Attach(new EVRIVIK2780_Device { CommAddr = 3 }, Slave.Port);
                var Mon = Bind(new EVRIVIK2780_MonitorControl(), "Xa", Dev);
                try
                {
                    Click(Mon, "Tsb_MonitorRead_Click");
                    var In5 = Field<EVRIVIK2780_AinOneControl>(Mon, "Input5");
                    Assert.Equal(4.25, Field<DataValueText2Control>(In5, "Dvt_ValueCalib").Value);
                    Assert.Equal(-5000, Field<DataValueSmallTextControl>(In5, "Dvsv_ValueRaw").Value);
                    // Switching output 1 on sets bit 1 of register 0x30, so the register reads 2.
                    Click(Mon, "Btn_BUOT1OnWrite_Click");
                    Assert.Equal(2, Slave.Holding[0x30]);
                    // A value of 1 sets only bit 0, so BOUT0 must read checked and BOUT1
                    // unchecked.
                    Slave.Holding[0x30] = 1;
                    Click(Mon, "Btn_BOUTRead_Click");
                    Assert.True(Field<CheckBox>(Mon, "chb_BOUT0").Checked);
                    Assert.False(Field<CheckBox>(Mon, "chb_BOUT1").Checked);
                    // Register 31 was seeded with 1, which is shown as "BAT (1)".
                    Click(Mon, "Btn_RunModeRead_Click");
                    Assert.Equal("BAT (1)", Field<Label>(Mon, "lbl_RunMode").Text);
                    Click(Mon, "Btn_RunModeTestWrite_Click");
                    Assert.Equal(0xAA, Slave.Holding[31]);
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void SetupReadsAllAndWritesSerialNumberAndSpeed()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 3 })
            {
                // As the assertions below pair them, register 1 holds the address, 2 the speed
                // code, 3 the parity code and 30 the sensor type.
                Slave.Holding[1] = 3;
                Slave.Holding[2] = (ushort)SerialPortConn_Speeds.Speed19200;
                Slave.Holding[3] = 1;
                Slave.Holding[30] = 2;
                // The 16-byte serial number sits in user block 0x41 at byte 0x13*4 = 76.
                Encoding.ASCII.GetBytes("   AX2780-000017").CopyTo(Slave.User[0x41], 0x13 * 4);
                var Dev = Attach(new EVRIVIK2780_Device { CommAddr = 3 }, Slave.Port);
                var Setup = Bind(new EVRIVIK2780_SetupControl(), "Xa", Dev);
                try
                {
                    Click(Setup, "Tsb_AllRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Setup, "txb_SensorType").Text == "2"));
                    Assert.Equal("3", Field<TextBox>(Setup, "Txb_Adress").Text);
                    Assert.Equal(SerialPortConn_SpeedID.Speed_19200Bd, Field<ComboBox>(Setup, "Cmb_SpeedID").SelectedValue);
                    Assert.Equal(SerialPortConn_ParityID.Parity8Even1, Field<ComboBox>(Setup, "Cmb_Parity").SelectedValue);
                    Assert.Equal("   AX2780-000017", Field<TextBox>(Setup, "Txb_SN").Text);

                    // Thirteen characters are typed; they come back padded with three leading
                    // spaces to 16, both in the block and in the text box.
                    Field<TextBox>(Setup, "Txb_SN").Text = "AX2780-000018";
                    Click(Setup, "Btn_SerialNumberWrite_Click");
                    Assert.True(WaitFor(() => Encoding.ASCII.GetString(Slave.User[0x41], 0x13 * 4, 16) == "   AX2780-000018"));
                    Assert.True(WaitFor(() => Field<TextBox>(Setup, "Txb_SN").Text == "   AX2780-000018"));
                    Field<ComboBox>(Setup, "Cmb_SpeedID").SelectedValue = SerialPortConn_SpeedID.Speed_9600Bd;
                    Click(Setup, "Btn_SpeedWrite_Click");
                    Assert.Equal((ushort)SerialPortConn_Speeds.Speed9600, Slave.Holding[2]);
                }
                finally { Dev.ConnectionClose(); }
            }
        }
        [Fact]
        public void LedCalibrationAndMcuScreensReadAndWrite()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 3 })
            {
                // Register 0x106 holds the LedG mode, which reads back as "2".
                Slave.Holding[0x106] = 2;
                // The calibration floats start 12 registers past 0x240. Channel 2 reads 1.5 as K
                // and 8 as F; the middle value, -0.25, is not checked.
                Regs(Slave.Holding, 0x240 + 6 * 2, new[] { 1.5f, -0.25f, 8f }.SelectMany(V => Be(BitConverter.GetBytes(V))).ToArray());
                // Registers 12, 13 and 14 give major 1, minor 3 and build 16, shown as
                // "V1.03.0016".
                Slave.Holding[12] = 1; Slave.Holding[13] = 3; Slave.Holding[14] = 16;
                var Dev = Attach(new EVRIVIK2780_Device { CommAddr = 3 }, Slave.Port);
                var Leds = Bind(new EVRIVIK2780_LedAllControl(), "Xa", Dev);
                var Calib = Bind(new EVRIVIK2780_AinOneCalibControl(), "Xa", Dev);
                var Mcu = Bind(new EVRIVIK2780_McuControl(), "CommDev", Dev);
                try
                {
                    Click(Leds, "Tsb_AllRead_Click");
                    Assert.Equal("2", Field<TextBox>(Field<EVRIVIK2780_LedOneControl>(Leds, "LedG"), "Txb_Mode").Text);
                    Click(Leds, "Tsb_AllOnWrite_Click");
                    // All-on writes 1 to each of the 14 registers from 0x100 to 0x10D.
                    Assert.All(Enumerable.Range(0x100, 14), R => Assert.Equal(1, Slave.Holding[R]));

                    // Both the tool-strip text and the Channel property are set to 2 before the
                    // read.
                    Field<ToolStripComboBox>(Calib, "Tscb_Channel").Text = "2";
                    Calib.Channel = 2;
                    Click(Calib, "Tsb_CalibRead_Click");
                    Assert.Equal("1.5", Field<TextBox>(Calib, "Txb_ChannelCalibK").Text);
                    Assert.Equal("8", Field<TextBox>(Calib, "Txb_ChannelCalibF").Text);

                    Click(Mcu, "Tsb_VersionRead_Click");
                    var View = Field<CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl>(Mcu, "McuVersionView");
                    Assert.True(WaitFor(() => Field<TextBox>(View, "Txb_McuVersion").Text.StartsWith("V1.03.0016")));
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void McuUpdateSendsFirmwareThroughTheLoaderAndReadsTheVersion()
        {
            string Fw = System.IO.Path.GetTempFileName();
            // A 300-byte image of i*7, truncated to a byte, is written to a temp file that finally
            // deletes.
            var Image = Enumerable.Range(0, 300).Select(i => (byte)(i * 7)).ToArray();
            System.IO.File.WriteAllBytes(Fw, Image);
            using (var Loader = new ModbusLoaderStandIn(1024))
            {
                Loader.Slave.Address = 3;
                Loader.Slave.Holding[1024] = 4;
                Loader.Slave.Holding[12] = 1; Loader.Slave.Holding[13] = 3; Loader.Slave.Holding[14] = 16;
                var Dev = Attach(new EVRIVIK2780_Device { CommAddr = 3 }, Loader.Port);
                var Mcu = Bind(new EVRIVIK2780_McuControl(), "CommDev", Dev);
                var View = Field<CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl>(Mcu, "McuVersionView");
                try
                {
                    View.FilePathName = Fw;
                    Click(Mcu, "McuVersionView_UpdateClick");
                    // The test waits up to 15 s for the loader to signal Done, then compares the
                    // first 300 bytes it received with the image.
                    Assert.True(WaitFor(() => Loader.Done.WaitOne(0), 15000));
                    Assert.Equal(Image, Loader.Image.ToArray().Take(300).ToArray());
                    // After loading, the version is read again from registers 12 to 14.
                    Assert.True(WaitFor(() => Field<TextBox>(View, "Txb_McuVersion").Text.StartsWith("V1.03.0016"), 8000));
                }
                finally { Dev.ConnectionClose(); System.IO.File.Delete(Fw); }
            }
        }
    }
}
