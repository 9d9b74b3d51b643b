/*
 * Tests DoorLight_Device and its controls against a ModbusSlaveStandIn at address 5, opened
 * through RtuDeviceLine.Open. Values are placed in the slave's holding registers, and then a
 * device read or a control click is made. The parsed data in D(Dev), or the control's text, is
 * compared with those values, and writes are checked in the same registers. Device calls return
 * false on success. The layout used here is clock at 0 and 1, mode at 2, Output n at 3+n, Input n
 * at 7+n, and Counter n at 32+2n and the register after it. Version, CSR and Vcc are at 0x400,
 * 0x401 and 0x402.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.DoorLight;
using CommunicLib.Devices.DoorLight.Controls;
using CommunicLib.Devices.DoorLight.Data;
using MiscLib.Clocks.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.Devices.RtuDeviceLine;

namespace CommunicLib.Tests.Devices
{
    public class DoorLightTests
    {
        /// <summary>
        /// Casts the device's data object to the DoorLight data type.
        /// </summary>
        static DoorLight_Data D(DoorLight_Device Dev) => (DoorLight_Data)Dev.Data;

        [Fact]
        public void DoorLight_ReadsClockModeOutputsInputsCountersVersionCsrVcc()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new DoorLight_Device(), Slave.Port))
            {
                // The clock is two registers, high word first, read back as 0x12345678.
                Slave.Holding[0] = 0x1234; Slave.Holding[1] = 0x5678;   // DTC
                Slave.Holding[2] = 2;                                    // AutoFull
                // Output1 is at 3 + 1 = 4.
                Slave.Holding[4] = 1;                                    // Output1
                // Input5 is at 7 + 5 = 12.
                Slave.Holding[12] = 77;                                  // Input5
                // Counter5 is at 32 + 2×5 = 42 (high word) and 43 (low word), read as 0x00010002.
                Slave.Holding[42] = 0x0001; Slave.Holding[43] = 0x0002;  // Counter5
                // 0x0105 must print as V1.05: the high byte is the major number and the low byte
                // is printed as two decimal digits.
                Slave.Holding[0x400] = 0x0105;
                Slave.Holding[0x401] = 0x0A;
                Slave.Holding[0x402] = 3300;

                Assert.False(Dev.DateTime_Read());
                Assert.Equal(0x12345678u, D(Dev).McuRtt.DTC);
                Assert.False(Dev.Mode_Read());
                Assert.Equal(DL_Register_Mode.AutoFull, D(Dev).Mode.Value);
                Assert.False(Dev.Version_Read());
                Assert.Equal("V1.05", D(Dev).McuVersion.ToString());
                Assert.False(Dev.McuCsr_Read());
                Assert.Equal(0x0A, D(Dev).McuAvrCsr.RawSR);
                Assert.False(Dev.McuVcc_Read());
                Assert.Equal(3300, D(Dev).McuVcc.Vcc);

                // The clock is cleared, so Monitor_Read must fill it again for the next assert to
                // pass.
                D(Dev).McuRtt.DTC = 0;
                Assert.False(Dev.Monitor_Read());
                Assert.Equal(0x12345678u, D(Dev).McuRtt.DTC);
                Assert.Equal(1, D(Dev).Outputs[1].RAW);
                Assert.Equal(77, D(Dev).Inputs[5].RAW);
                Assert.False(Dev.Counters_Read());
                Assert.Equal(0x00010002u, D(Dev).Counters[5].RAW);
                Assert.Equal(DeviceDataGroupStates.Readed, D(Dev).Counters[5].GroupState);
            }
        }

        [Fact]
        public void DoorLight_WritesClockModeOutputAndCsr()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new DoorLight_Device(), Slave.Port))
            {
                Slave.Holding[0x401] = 0xFF;
                // The time written is 90 seconds past the clock's zero, the same base used for Dtc
                // further down, so the high word is 0 and the low word is 90.
                Assert.False(Dev.DateTime_Write(new DateTime(2000, 1, 1, 0, 1, 30)));
                Assert.Equal(0, Slave.Holding[0]);
                Assert.Equal(90, Slave.Holding[1]);
                Assert.False(Dev.Mode_Write(DL_Register_Mode.AutoOff));
                Assert.Equal(1, Slave.Holding[2]);
                // Output 3 is register 3 + 3 = 6.
                Assert.False(Dev.Output_Write(3, 1));
                Assert.Equal(1, Slave.Holding[6]);
                // 0x401 was preset to 0xFF so that writing zero shows up.
                Assert.False(Dev.McuCsr_Write(0));
                Assert.Equal(0, Slave.Holding[0x401]);
            }
        }

        [Fact]
        public void DoorLight_MonitorControlShowsInputsOutputsAndClock()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new DoorLight_Device(), Slave.Port))
            using (var Ctl = new DoorLight_MonitorControl())
            {
                // Reading Handle creates the control's window without a form, so updates
                // marshalled to it can run.
                var H = Ctl.Handle;
                Slave.Holding[9] = 42;      // Input2
                Slave.Holding[5] = 1;       // Output2
                // Counter3's low word is at 32 + 2×3 + 1 = 39. The high word stays 0, so the
                // counter shows 9.
                Slave.Holding[39] = 9;      // Counter3 low word
                var Now = DateTime.Now.AddHours(-1);
                // Seconds from the clock's zero to one hour ago, split below into high and low
                // words.
                uint Dtc = (uint)(Now - new DateTime(2000, 1, 1)).TotalSeconds;
                Slave.Holding[0] = (ushort)(Dtc >> 16); Slave.Holding[1] = (ushort)Dtc;
                Ctl.DoorLight = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tsp_Monitor", "Tsb_MonitorAll_Read");
                Assert.True(WaitFor(() => Find(Find(Ctl, "Input2"), "txt_Value").Text == "42"));
                Assert.Equal("9", Find(Find(Ctl, "Input3"), "txt_Counter").Text);
                Assert.Equal("1", Find(Find(Ctl, "Output2"), "txt_Value").Text);
                var V = Find<CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl>(Ctl, "McuRttView");
                Assert.Equal(Dtc, V.McuRtt.DTC);
                // DateTimeDiff taken off the current time must land within five seconds of the
                // device time that was set.
                Assert.InRange((DateTime.Now - Field<ClockAnalog3Control>(V, "Cla_McuRtt").DateTimeDiff - Now).TotalSeconds, -5, 5);

                ((Button)Find(Find(Ctl, "Output0"), "Btn_ON")).PerformClick();
                // Output0's ON button writes 1 to register 3, and the write has completed by the
                // time the click returns.
                Assert.Equal(1, Slave.Holding[3]);
            }
        }

        [Fact]
        public void DoorLight_SetupControlReadsAndWritesMode()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new DoorLight_Device(), Slave.Port))
            using (var Ctl = new DoorLight_SetupControl())
            {
                var H = Ctl.Handle;
                Ctl.DoorLight = Dev;
                Ctl.Buttons = true;
                ((Button)Find(Ctl, "Btn_ModeAutoFullWrite")).PerformClick();
                // AutoFull is written as mode value 2, and the write is done when the click
                // returns.
                Assert.Equal(2, Slave.Holding[2]);
                ((Button)Find(Ctl, "Btn_ModeRead")).PerformClick();
                // The mode text is filled in after the read, so the test waits for it.
                Assert.True(WaitFor(() => Find(Ctl, "Txb_Mode").Text == "Auto Full (PIR)"));
            }
        }

        [Fact]
        public void DoorLight_McuAvrControlShowsVersionCsrVccAndClock()
        {
            using (var Slave = new ModbusSlaveStandIn { Address = 5 })
            using (var Dev = Open(new DoorLight_Device(), Slave.Port))
            using (var Ctl = new DoorLight_McuAvrControl())
            {
                var H = Ctl.Handle;
                // 0x020A must print as V2.10, with minor byte 0x0A printed as 10.
                Slave.Holding[0x400] = 0x020A;
                // A CSR of 0 must show as All OK.
                Slave.Holding[0x401] = 0;
                Slave.Holding[0x402] = 4950;
                // High word 0 and low word 90 give a clock value of 90.
                Slave.Holding[1] = 90;
                Ctl.DoorLight = Dev;
                Click(Ctl, "Tsp_Mcu", "Tsb_McuAllRead");
                Assert.True(WaitFor(() => Find(Ctl, "Txb_MCU_Vdd").Text == "Vcc=4950"));
                Assert.Equal("V2.10", Find(Ctl, "Txb_Version").Text);
                Assert.Equal("All OK", Find(Ctl, "Txb_MCU_SR").Text);
                var V = Find<CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl>(Ctl, "McuRttView");
                ((Button)Find(V, "Btn_McuRttRead")).PerformClick();
                Assert.Equal(90u, V.McuRtt.DTC);
                ((Button)Find(V, "Btn_McuRttSync")).PerformClick();
                // Sync writes the current time. Its seconds count is far above 65535, so the high
                // word is non-zero.
                Assert.True(Slave.Holding[0] > 0);
            }
        }

        [Fact]
        public void DoorLight_SilentSlaveFailsReadsAndMarksGroupsNotReaded()
        {
            // The device uses address 5, as in the other tests, so this slave at address 6 never
            // answers.
            using (var Slave = new ModbusSlaveStandIn { Address = 6 })
            using (var Dev = Open(new DoorLight_Device(), Slave.Port))
            {
                ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)Dev.ProtMaster).CommTimeout = 100;
                DoorLightData_Input Got = null;
                // Keeps the data the event reports for input channel 0.
                Dev.Event_Input += (Ch, In) => { if (Ch == 0) Got = In; };
                // With a 100 ms timeout the failed read ends quickly and returns true.
                Assert.True(Dev.Monitor_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, Got.GroupState);
                Assert.True(Dev.Mode_Read());
                // A mode that was not read prints as "NotReaded ...".
                Assert.Equal("NotReaded ...", D(Dev).Mode.ToString());
                Assert.True(Dev.Output_Write(0, 1));
            }
        }
    }
}
