/*
 * Tests EVRIVIK3008 against a Modbus slave at address 5. State, base and config live in
 * overlapping holding registers, packed byte by byte with Regs and read back with Bytes. Numbers
 * inside those byte runs are little-endian, while each register carries its two bytes high first.
 * The tests check the monitor fields, the config bytes the screens write, and the pulsing window
 * derived from the unit's clock. A further test checks a config round trip under a comma-decimal
 * culture.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK3008;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK3008.Controls;
using CommunicLib.Devices.EVRIVIK3008.Data;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikB.EvrivikBLine;

namespace CommunicLib.Tests.EvrivikB
{
    public class Evrivik3008Tests
    {
        /// <summary>
        /// These give BitConverter order, little-endian on usual hosts, which matches how the
        /// assertions decode the device's byte runs with BitConverter.
        /// </summary>
        private static byte[] Le(uint V) => BitConverter.GetBytes(V);
        private static byte[] Le(float V) => BitConverter.GetBytes(V);

        [Fact]
        public void MonitorShowsStateAndBase()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            {
                // State (reg 7): status, clock; Base (reg 9): Lat, Lon, Height, SVF, FIX. They share reg 9,
                // so the clock's top byte and the latitude's low byte are both 0.
                Regs(Slave.Holding, 9, Le(48.5f).Concat(Le(17.25f)).Concat(Le(210.5f)).Concat(new byte[] { 9, 3 }).ToArray());
                // Regs keeps the other byte of any register it only half fills, so the state's
                // five bytes fill registers 7 and 8 and only the high byte of 9. 0x21 is 33, with
                // bit 5 set.
                Regs(Slave.Holding, 7, new byte[] { 0x21 }.Concat(Le(0x00123456u)).ToArray());
                var Dev = Attach(new EVRIVIK3008_Device { CommAddr = 5 }, Slave.Port);
                var Mon = Bind(new EVRIVIK3008_Monitor_Control(), "EVRIVIK3008", Dev);
                try
                {
                    Click(Mon, "Tsb_StateRead_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Mon, "Txb_State").Text == "33"));
                    Assert.True(Field<CheckBox>(Mon, "Chb_State5").Checked);
                    // The clock value 0x123456 counts seconds from 2000-01-01.
                    Assert.Equal(new DateTime(2000, 1, 1).AddSeconds(0x123456), Field<DataValueText2Control>(Mon, "Dvv_BaseDT").ValueDateTime);
                    Click(Mon, "Tsb_BaseRead_Click");
                    Assert.True(WaitFor(() => Field<DataValueText2Control>(Mon, "Dvv_Fix").Value == 3));
                    Assert.Equal(48.5, Field<DataValueText2Control>(Mon, "Dvv_BaseLat").Value);
                    Assert.Equal(17.25, Field<DataValueText2Control>(Mon, "Dvv_BaseLon").Value);
                    Assert.Equal(210.5, Field<DataValueText2Control>(Mon, "Dvv_BaseHeight").Value);
                    Assert.Equal(9, Field<DataValueText2Control>(Mon, "Dvv_BaseSVF").Value);
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void ConfigWritesSerialNumberConfigAndPulsing()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            {
                // Bytes 3 and 4 make up the version "V3.04" that appears after the serial write.
                Regs(Slave.Holding, 0x1D, new byte[] { 3, 4, 7 });
                var Dev = Attach(new EVRIVIK3008_Device { CommAddr = 5 }, Slave.Port);
                var Cfg = Bind(new EVRIVIK3008_Config_Control(), "EVRIVIK3008", Dev);
                try
                {
                    Field<TextBox>(Cfg, "Txb_Sn").Text = "SN3008-0042";
                    Click(Cfg, "Btn_SnWrite_Click");
                    Assert.True(WaitFor(() => Field<TextBox>(Cfg, "Txb_Version").Text.StartsWith("V3.04")));
                    // The 11 characters are padded with five leading spaces to 16 bytes, in
                    // registers 0x15 to 0x1C.
                    Assert.Equal("     SN3008-0042", Encoding.ASCII.GetString(Bytes(Slave.Holding, 0x15, 16)));
                    Assert.Equal("     SN3008-0042", Field<TextBox>(Cfg, "Txb_Sn").Text);

                    Field<TextBox>(Cfg, "Txb_StartState").Text = "1";
                    Field<TextBox>(Cfg, "Txb_TimeZone").Text = "-2";
                    Field<TextBox>(Cfg, "Txb_Toff").Text = "1.5";
                    Field<TextBox>(Cfg, "Txb_Ton").Text = "4";
                    Field<DateTimePicker>(Cfg, "Dtp_StaDT").Value = new DateTime(2026, 3, 1, 10, 0, 0);
                    Click(Cfg, "Tsb_ConfigWrite_Click");
                    Assert.True(WaitFor(() => Bytes(Slave.Holding, 1, 1)[0] == 1));
                    // The config is 18 bytes from register 1. Byte 0 is the start state and byte 1
                    // the time zone as a signed byte. Bytes 2 to 5 hold the start time and 6 to 9
                    // the stop time, in seconds from 2000-01-01. Ton is a float at byte 10 and
                    // Toff a float at byte 14.
                    byte[] C = Bytes(Slave.Holding, 1, 18);
                    // -2 is stored as the byte 0xFE.
                    Assert.Equal(unchecked((byte)-2), C[1]);
                    Assert.Equal(new DateTime(2026, 3, 1, 10, 0, 0), new DateTime(2000, 1, 1).AddSeconds(BitConverter.ToUInt32(C, 2)));
                    Assert.Equal(4f, BitConverter.ToSingle(C, 10));
                    Assert.Equal(1.5f, BitConverter.ToSingle(C, 14));
                    Assert.True(WaitFor(() => ((EVRIVIK3008Data)Dev.Data).Config.GroupState == DeviceDataGroupStates.Readed));

                    // Pulsing ON: a logging window from the unit's clock + 5 s to + 360 s. The state
                    // registers (7..9) overlap the config's tail, so the clock is put there now.
                    Regs(Slave.Holding, 7, new byte[] { 0x10 }.Concat(Le(1000u)).ToArray());
                    Click(Cfg, "Tsb_PulsingON_Click");
                    // With the clock at 1000, the window runs from 1000 + 5 = 1005 to 1000 + 360 =
                    // 1360.
                    Assert.True(WaitFor(() => BitConverter.ToUInt32(Bytes(Slave.Holding, 1, 18), 2) == 1005));
                    Assert.Equal(1360u, BitConverter.ToUInt32(Bytes(Slave.Holding, 1, 18), 6));
                }
                finally { Dev.ConnectionClose(); }
            }
        }

        [Fact]
        public void ConfigReadBackAndWrittenAgainKeepsThePeriodsInACommaCulture()
        {
            var Culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            {
                var Dev = Attach(new EVRIVIK3008_Device { CommAddr = 5 }, Slave.Port);
                var Cfg = Bind(new EVRIVIK3008_Config_Control(), "EVRIVIK3008", Dev);
                try
                {
                    // de-DE uses a comma as its decimal separator, so the period text has to
                    // survive the read-back and a second write in that culture.
                    System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                    Field<TextBox>(Cfg, "Txb_StartState").Text = "1";
                    Field<TextBox>(Cfg, "Txb_TimeZone").Text = "1";
                    Field<TextBox>(Cfg, "Txb_Toff").Text = "1.5";
                    Field<TextBox>(Cfg, "Txb_Ton").Text = "4";
                    Click(Cfg, "Tsb_ConfigWrite_Click");
                    Field<TextBox>(Cfg, "Txb_Ton").Text = "";
                    Assert.True(WaitFor(() => Field<TextBox>(Cfg, "Txb_Ton").Text == "4"));   // the write reads the config back

                    // Only the start state changes; the second write sends the read-back periods
                    // again, and Toff must still be 1.5 at byte 14.
                    Field<TextBox>(Cfg, "Txb_StartState").Text = "2";
                    Click(Cfg, "Tsb_ConfigWrite_Click");
                    Field<TextBox>(Cfg, "Txb_Ton").Text = "";
                    Assert.True(WaitFor(() => Field<TextBox>(Cfg, "Txb_Ton").Text == "4"));
                    Assert.Equal(2, Bytes(Slave.Holding, 1, 1)[0]);
                    Assert.Equal(1.5f, BitConverter.ToSingle(Bytes(Slave.Holding, 1, 18), 14));
                }
                finally { System.Threading.Thread.CurrentThread.CurrentCulture = Culture; Dev.ConnectionClose(); }
            }
        }
    }
}
