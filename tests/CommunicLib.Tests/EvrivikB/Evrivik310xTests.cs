/*
 * Runs the same checks on EVRIVIK3105 and EVRIVIK3106. Load seeds a Modbus slave at address 7 with
 * an address, a speed and a firmware version. Each test reads the setup and version through the
 * main control's config and monitor screens. It then writes a new speed and address and resets the
 * MCU, checking the register each write changes. The 3106 version read is awaited with WaitFor,
 * while the 3105 one is checked at once.
 */
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.EVRIVIK3105;
using CommunicLib.Devices.EVRIVIK3105.Controls;
using CommunicLib.Devices.EVRIVIK3106;
using CommunicLib.Devices.EVRIVIK3106.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikB.EvrivikBLine;

namespace CommunicLib.Tests.EvrivikB
{
    public class Evrivik310xTests
    {
        /// <summary>
        /// Register 1 holds the address and register 16 the speed code; the version goes into bytes
        /// 8 to 11 of user block 0x41.
        /// </summary>
        private static void Load(ModbusSlaveStandIn Slave)
        {
            Slave.Address = 7;
            Slave.Holding[1] = 7;
            Slave.Holding[16] = (ushort)SerialPortConn_Speeds.Speed19200;
            // Firmware 3.2.5 through 0x41: major<<24 | minor<<16 | build.
            Slave.User[0x41][8] = 3; Slave.User[0x41][9] = 2; Slave.User[0x41][11] = 5;
        }

        [Fact]
        public void Evrivik3105ScreensReadSetupAndVersionAndWriteSpeed()
        {
            using (var Slave = new ModbusSlaveStandIn())
            {
                Load(Slave);
                var Dev = Attach(new EVRIVIK3105_Device { CommAddr = 7 }, Slave.Port);
                var Main = Bind(new EVRIVIK3105_Main_Control(), "EVRIVIK3105", Dev);
                var Config = Field<EVRIVIK3105_Config_Control>(Main, "EVRIVIK3105_Config");
                var Monitor = Field<EVRIVIK3105_Monitor_Control>(Main, "EVRIVIK3105_Monitor");
                try
                {
                    Click(Config, "Tsb_SetupRead_Click");
                    Assert.Equal("7", Field<TextBox>(Config, "Txb_Addr").Text);
                    // SelectedValue is compared with the same SerialPortConn_Speeds code that was
                    // stored in register 16.
                    Assert.Equal(SerialPortConn_Speeds.Speed19200, Field<ComboBox>(Config, "Cmb_CommSpeed").SelectedValue);
                    Click(Monitor, "Btn_VersionRead_Click");
                    // Bytes 3, 2 and 5 are shown as "V3.02.0005".
                    Assert.StartsWith("V3.02.0005", Field<TextBox>(Monitor, "txb_Version").Text);
                    Field<ComboBox>(Config, "Cmb_CommSpeed").SelectedValue = SerialPortConn_Speeds.Speed9600;
                    Click(Config, "Btn_BaudrateWrite_Click");
                    Assert.Equal((ushort)SerialPortConn_Speeds.Speed9600, Slave.Holding[16]);
                    Field<TextBox>(Config, "Txb_Addr").Text = "9";
                    Click(Config, "Btn_AddrWrite_Click");
                    Assert.Equal(9, Slave.Holding[1]);
                    Click(Monitor, "Btn_McuResetWrite_Click");
                    // The MCU reset writes 0xFFFF into register 254.
                    Assert.Equal(0xFFFF, Slave.Holding[254]);
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void Evrivik3106ScreensReadSetupAndVersionAndWriteSpeed()
        {
            using (var Slave = new ModbusSlaveStandIn())
            {
                Load(Slave);
                var Dev = Attach(new EVRIVIK3106_Device { CommAddr = 7 }, Slave.Port);
                var Main = Bind(new EVRIVIK3106_Main_Control(), "EVRIVIK3106", Dev);
                var Config = Field<EVRIVIK3106_Config_Control>(Main, "EVRIVIK3106_Config");
                var Monitor = Field<EVRIVIK3106_Monitor_Control>(Main, "EVRIVIK3106_Monitor");
                try
                {
                    Click(Config, "Tsb_SetupRead_Click");
                    Assert.Equal("7", Field<TextBox>(Config, "Txb_Addr").Text);
                    Assert.Equal(SerialPortConn_Speeds.Speed19200, Field<ComboBox>(Config, "Cmb_CommSpeed").SelectedValue);
                    Click(Monitor, "Btn_McuVersionRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Monitor, "txb_Version").Text.StartsWith("V3.02.0005")));
                    Field<ComboBox>(Config, "Cmb_CommSpeed").SelectedValue = SerialPortConn_Speeds.Speed9600;
                    Click(Config, "Btn_BaudrateWrite_Click");
                    Assert.Equal((ushort)SerialPortConn_Speeds.Speed9600, Slave.Holding[16]);
                    Field<TextBox>(Config, "Txb_Addr").Text = "9";
                    Click(Config, "Btn_AddrWrite_Click");
                    Assert.Equal(9, Slave.Holding[1]);
                    Click(Monitor, "Btn_McuResetWrite_Click");
                    Assert.Equal(0xFFFF, Slave.Holding[254]);
                }
                finally { Dev.ConnectionClose(); }
            }
        }
    }
}
