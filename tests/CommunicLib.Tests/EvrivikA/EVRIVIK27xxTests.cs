using System;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2712;
using CommunicLib.Devices.EVRIVIK2712.Controls;
using CommunicLib.Devices.EVRIVIK2712.Data;
using CommunicLib.Devices.EVRIVIK2714;
using CommunicLib.Devices.EVRIVIK2714.Controls;
using CommunicLib.Devices.EVRIVIK2714.Data;
using CommunicLib.Devices.EVRIVIK2761;
using CommunicLib.Devices.EVRIVIK2761.Controls;
using CommunicLib.Devices.EVRIVIK2761.Data;
using CommunicLib.Protocols.Modbus;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikA.EvrivikLine;

namespace CommunicLib.Tests.EvrivikA
{
    [Collection("EvrivikA")]
    public class EVRIVIK27xxTests
    {
        [Fact]
        public void EVRIVIK2712_MonitorReadsFloat()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2712_Device(), Slave.Port))
            {
                // The float at register 0x20 is where Monitor_Read takes the measured value from.
                SetFloat(Slave.Holding, 0x20, -3.25f);
                Assert.False(Dev.Monitor_Read());
                Assert.Equal(-3.25f, ((EVRIVIK2712Data)Dev.Data).MeasureValue.MeasureValue);
            }
        }

        [Fact]
        public void EVRIVIK2712_AddressWorkModeAndDisplayTestWrite()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2712_Device(), Slave.Port))
            {
                Assert.False(Dev.Address_Write(7));
                // The new address lands in holding register 1.
                Assert.Equal(7, Slave.Holding[1]);
                // The work mode goes out little-endian: 4 arrives as 0x0400.
                Assert.False(Dev.WorkModeWrite(EVRIVIK2712Data_WorkModes.Application1));
                Assert.Equal(0x0400, Slave.Holding[0x400]);
                Assert.False(Dev.TestDisplay_Write());
                // The display test writes 0xFFFF to the three registers 0x402 to 0x404.
                Assert.Equal(new ushort[] { 0xFFFF, 0xFFFF, 0xFFFF }, new[] { Slave.Holding[0x402], Slave.Holding[0x403], Slave.Holding[0x404] });
            }
        }

        [Fact]
        public void EVRIVIK2712_MainControlShowsValueAndAddress()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2712_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2712_Main_Control())
            {
                SetFloat(Slave.Holding, 0x20, 21.5f);
                Slave.Holding[1] = 1;
                // Reading Handle creates the control's window before the device is bound to it.
                var H = Ctl.Handle;
                Ctl.EVRIVIK2712 = Dev;
                Ctl.Buttons = true;
                ((Button)Find(Ctl, "Btn_PrimaryRead")).PerformClick();
                // Built with ToString, the expected text follows the current culture's decimal
                // separator.
                Assert.Equal(21.5f.ToString(), Find(Ctl, "Txb_MeasureValue").Text);
                SetFloat(Slave.Holding, 0x20, 22.5f);
                Click(Ctl, "Tls_Monitor", "Tsb_MonitorRead");
                Assert.True(WaitFor(() => Find(Ctl, "Txb_MeasureValue").Text == 22.5f.ToString()));
                ((TabControl)Find(Ctl, "Tab_Main")).SelectedIndex = 1;
                ((Button)Find(Ctl, "Btn_AddrRead")).PerformClick();
                Assert.Equal("1", Find(Ctl, "Txb_Addr").Text);
            }
        }

        /// <summary>Monitor registers: T1 0x0190 (25.0), H2 SO 1500, T2 SO 6000, error byte 0x6C.</summary>
        private static void SetMonitor(ModbusSlaveStandIn Slave, ushort H2, ushort T2)
        {
            Slave.Holding[0] = 0x0190;
            Slave.Holding[1] = H2;
            Slave.Holding[2] = T2;
            Slave.Holding[3] = 0x6C00;
        }

        [Fact]
        public void EVRIVIK2714_MonitorConvertsSht75Readings()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            {
                SetMonitor(Slave, 1500, 6000);
                Assert.False(Dev.Monitor_Read());
                var M = ((EVRIVIK2714Data)Dev.Data).Monitor;
                Assert.Equal(25.0f, M.T1);
                Assert.Equal(20.35f, M.T2, 3);
                Assert.Equal(49.8455f, M.H2, 3);
                // The dew point is not among the four registers written, so the device computes
                // it; it is checked to two decimals.
                Assert.Equal(9.53, M.DewPoint, 2);
                Assert.Equal(new[] { 1, 2, 3 }, new[] { M.T1E, M.H2E, M.T2E });
                Assert.Equal(DeviceDataGroupStates.Readed, M.GroupState);
            }
        }

        [Fact]
        public void EVRIVIK2714_Hyt271SensorUsesItsConversionAndT2Calibration()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            {
                SetMonitor(Slave, 8192, 24000);
                // With register 22 at 0x4000, Config2_Read is expected to report the H2 sensor as
                // HYT271; the floats at 52 and 54 and the user constants at 60 and 62 give the
                // calibrations checked below.
                Slave.Holding[22] = 0x4000;
                SetFloat(Slave.Holding, 52, 2f);
                SetFloat(Slave.Holding, 54, 1f);
                SetFloat(Slave.Holding, 60, 3f);    // user T1K
                SetFloat(Slave.Holding, 62, -1f);   // user T1Q
                // The sensor type and the user calibration are read before Monitor_Read, whose
                // conversion is expected to use them.
                Assert.False(Dev.Config2_Read());
                Assert.Equal(", HYT271", ((EVRIVIK2714Data)Dev.Data).Config.SensorTypeH2);
                Assert.False(Dev.CalibUser_Read());
                Assert.False(Dev.Monitor_Read());
                var M = ((EVRIVIK2714Data)Dev.Data).Monitor;
                // H2 raw 8192 is expected as 50.0, and the T2 formula is applied to 6000, a
                // quarter of the raw 24000.
                Assert.Equal(50.0f, M.H2, 2);
                Assert.Equal(0.01007080078125 * 6000 - 40, M.T2, 3);
                // T2C is 2 × T2 + 1 from the floats at 52 and 54; T1C is 3 × T1 − 1 from the user
                // constants.
                Assert.Equal(2 * M.T2 + 1, M.T2C, 3);
                Assert.Equal(3 * M.T1 - 1, M.T1C, 3);
            }
        }

        [Fact]
        public void EVRIVIK2714_ConfigAndCalibrationBlocksRead()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            {
                Slave.Holding[8] = 3;
                Slave.Holding[9] = 3167;
                SetFloat(Slave.Holding, 104 + 4, 0.5f);   // T3K
                SetFloat(Slave.Holding, 104 + 12, 4f);    // T2K
                SetFloat(Slave.Holding, 104 + 20, 1.5f);  // T1K
                var Block = new byte[22];   // the CRC covers the 22 bytes after the CRC and reserved words
                // Registers 106..116 are laid out high byte first, as Modbus sends them, and the
                // CRC is computed after all floats are set so it covers them.
                for (int i = 0; i < 11; i++) { Block[2 * i] = (byte)(Slave.Holding[106 + i] >> 8); Block[2 * i + 1] = (byte)Slave.Holding[106 + i]; }
                // The CRC goes into register 104, so the device's own check should find the read
                // CRC equal to the computed one.
                Slave.Holding[104] = ModbusUtility.CalculateCrc(Block, 0, 22);
                Assert.False(Dev.ConfigBase_Read());
                var Data = (EVRIVIK2714Data)Dev.Data;
                Assert.Equal(19200, Data.ConfigBasic.Baudrate);
                Assert.False(Dev.CalibManufacturer_Read());
                Assert.Equal(new[] { 0.5f, 4f, 1.5f }, new[] { Data.CalibManufaturer.KT3, Data.CalibManufaturer.KT2, Data.CalibManufaturer.KT1 });
                Assert.Equal(Data.CalibManufaturer.CRCr, Data.CalibManufaturer.CRCc);
            }
        }

        [Fact]
        public void EVRIVIK2714_UserCalibrationAndAddressWrite()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            {
                Assert.False(Dev.CalibUser_Write(new DateTime(2024, 5, 6, 7, 8, 9), 1.5f, -2f));
                // Constant K lands as the float at register 43, and Q at 45.
                Assert.Equal(1.5f, GetFloat(Slave.Holding, 43));
                Assert.Equal(-2f, GetFloat(Slave.Holding, 45));
                var Sent = new byte[30];
                // Registers 40..54 are laid out high byte first; the CRC in register 40 covers the
                // 22 bytes from byte 2, which are registers 41 to 51.
                for (int i = 0; i < 15; i++) { Sent[2 * i] = (byte)(Slave.Holding[40 + i] >> 8); Sent[2 * i + 1] = (byte)Slave.Holding[40 + i]; }
                Assert.Equal(ModbusUtility.CalculateCrc(Sent, 2, 22), Slave.Holding[40]);
                Assert.False(Dev.CommAddr_Write(12));
                // The communication address is written to holding register 8, the same register
                // ConfigBase_Read takes the address from.
                Assert.Equal(12, Slave.Holding[8]);
            }
        }

        [Fact]
        public void EVRIVIK2714_CalibWriteButtonSkipsEmptyOrNonNumericConstant()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2714_Calib_Control())
            {
                Ctl.EVRIVIK2714 = Dev;
                Find(Ctl, "Txb_User_KT1").Text = "";
                Find(Ctl, "Txb_User_QT1").Text = 1.5f.ToString();
                // This Click overload calls the handler by its method name; an empty K and then a
                // non-numeric Q each make it skip the write, so the slave sees no request at all.
                Click(Ctl, "Btn_UserCalib_Write_Click");
                Find(Ctl, "Txb_User_KT1").Text = 1.5f.ToString();
                Find(Ctl, "Txb_User_QT1").Text = "x";
                Click(Ctl, "Btn_UserCalib_Write_Click");
                Assert.Empty(Slave.Requests);
                Find(Ctl, "Txb_User_QT1").Text = (-2f).ToString();
                // Once both texts parse, the write goes through with K 1.5 at register 43 and Q -2
                // at 45.
                Click(Ctl, "Btn_UserCalib_Write_Click");
                Assert.Equal(1.5f, GetFloat(Slave.Holding, 43));
                Assert.Equal(-2f, GetFloat(Slave.Holding, 45));
            }
        }

        [Fact]
        public void EVRIVIK2714_MainControlShowsMonitorRow()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2714_Main_Control())
            {
                SetMonitor(Slave, 1500, 6000);
                var H = Ctl.Handle;
                Ctl.EVRIVIK2714 = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Monitor", "Tsb_MonitorRead");
                var Grid = (DataGridView)Find(Ctl, "Dgv_Data");
                // The grid row is filled after the tool-strip read, so the test waits until its
                // teplota1 cell holds a float.
                Assert.True(WaitFor(() => Grid.Rows.Count > 0 && Grid.Rows[0].Cells["teplota1"].Value is float));
                Assert.Equal(25.0f, Grid.Rows[0].Cells["teplota1"].Value);
            }
        }

        [Fact]
        public void EVRIVIK2714_ConfigAndCalibScreensShowReadValues()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2714_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2714_Main_Control())
            {
                Slave.Holding[8] = 3;
                SetFloat(Slave.Holding, 116, 4f);
                var H = Ctl.Handle;
                Ctl.EVRIVIK2714 = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Setup", "Tsb_ConfigBaseRead");
                // The base configuration read fills the address box from register 8.
                Assert.True(WaitFor(() => Find(Ctl, "Txb_Addr").Text == "3"));
                Slave.Holding[11] = 0x3000;   // T1 config: 12-bit resolution, shutdown bit 8 clear
                Slave.Holding[12] = 7;
                // The T1 configuration read shows register 12 as the timeout and leaves the
                // shutdown box clear.
                Click(Ctl, "Tls_Setup", "Tsb_ConfigT1");
                Assert.True(WaitFor(() => Find(Ctl, "Txb_T1Timeout").Text == "7"));
                Assert.False(((CheckBox)Find(Ctl, "Chb_T1Shutdown")).Checked);
                ((TabControl)Find(Ctl, "Tab_Main")).SelectedIndex = 2;
                ((Button)Find(Ctl, "Btn_CalibManufaturerRead")).PerformClick();
                // The manufacturer float at 116 appears as KT2 with six decimals.
                Assert.Equal(4f.ToString("0.000000"), Find(Ctl, "Txb_Manufacturer_KT2").Text);
                SetFloat(Slave.Holding, 124, 1.5f);   // manufacturer's KT1, restored to the user's at 43
                // This WinForms timer ticks on the UI thread while the confirmation dialog's modal
                // loop runs; it answers Yes by setting DialogResult on every open form, which
                // closes the dialog.
                using (var Answer = new Timer { Interval = 100, Enabled = true })
                {
                    Answer.Tick += (s, e) => { for (int i = Application.OpenForms.Count - 1; i >= 0; i--) Application.OpenForms[i].DialogResult = DialogResult.Yes; };
                    ((Button)Find(Ctl, "Btn_UserFromManufacturer")).PerformClick();
                }
                Assert.Equal(1.5f, GetFloat(Slave.Holding, 43));
            }
        }

        [Fact]
        public void EVRIVIK2761_MasterAndAddressRead()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2761_Device(), Slave.Port))
            {
                Slave.Holding[1] = 17;
                Slave.Holding[2] = 256;
                Slave.Holding[3] = 10;
                // -5 is stored as its 16-bit two's complement, 0xFFFB, and must read back as the
                // signed offset -5.
                Slave.Holding[4] = unchecked((ushort)-5);
                Assert.False(Dev.ConfigAddr_Read());
                Assert.False(Dev.Master_Read());
                var Data = (EVRIVIK2761Data)Dev.Data;
                Assert.Equal(17, Data.ConfigAddr.Addr);
                // A raw 256 is expected to give an angle of 1.0.
                Assert.Equal(1.0, Data.Master.ValueAngle, 6);
                Assert.Equal(10, Data.Master.Samples);
                Assert.Equal(-5, Data.Master.Offset);
            }
        }

        [Fact]
        public void EVRIVIK2761_MainControlShowsMasterAndAddress()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2761_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2761_Main_Control())
            {
                Slave.Holding[1] = 17;
                Slave.Holding[2] = 300;
                var H = Ctl.Handle;
                Ctl.EVRIVIK2761 = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Monitor", "Tsb_MonitorRead");
                // The tool-strip monitor read updates the value box before Click returns.
                Assert.Equal("300", Find(Ctl, "Txb_PrimaryValue").Text);
                Click(Ctl, "Tls_Setup", "Tsb_SetupRead");
                Assert.Equal("17", Find(Ctl, "Txb_ConfigAddr").Text);
                Slave.Holding[1] = 18;
                Slave.Holding[2] = 301;
                ((TabControl)Find(Ctl, "Tab_Main")).SelectedIndex = 1;
                ((Button)Find(Ctl, "Btn_ReadAll")).PerformClick();
                Assert.Equal("18", Find(Ctl, "Txb_ConfigAddr").Text);
                Click(Ctl, "Tls_Monitor", "toolStripButtonTimer1");   // Automatic on: reads each tick
                // The automatic reads happen on their tick, so the new value 301 is awaited.
                Assert.True(WaitFor(() => Find(Ctl, "Txb_PrimaryValue").Text == "301"));
            }
        }
    }
}
