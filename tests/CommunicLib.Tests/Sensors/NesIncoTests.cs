/*
 * Checks NES2_Device and INCO_Device against a ModbusSlaveStandIn at address 1. The NES driver
 * reads coils, discrete inputs and input registers into flags and scaled values. The INCO driver
 * reads an ID spread over two holding registers and writes relay, LED and clear commands. Two
 * tests go through the main controls instead: they find a child by name, invoke its handler or
 * start a read on another thread, and poll until the control shows the result.
 */
using System.Threading.Tasks;
using System.Windows.Forms;
using CommunicLib.Devices.INCO;
using CommunicLib.Devices.INCO.Controls;
using CommunicLib.Devices.INCO.Data;
using CommunicLib.Devices.NES;
using CommunicLib.Devices.NES.Controls;
using CommunicLib.Devices.NES.Data;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Sensors
{
    public class NesIncoTests
    {
        private static NES2_Device Nes(ModbusSlaveStandIn S)
        {
            var D = new NES2_Device { CommAddr = 1 };
            Lines.Attach(D, S.Port);
            return D;
        }

        [Fact]
        public void NesReadsCoilsDiscreteInputsAndInputRegisters()
        {
            using (var S = new ModbusSlaveStandIn { Address = 1 })
            using (var D = Nes(S))
            {
                // Coils 1 and 8 map to ActE and Reset. Coil 0 is left off; it is ActRun, the coil
                // that the monitor test writes.
                S.Coils[1] = S.Coils[8] = true;
                S.Discrete[0] = S.Discrete[25] = true;
                // Input values are scaled by 1/100, so 2350 becomes Uout 23.5.
                S.Input[0] = 2350;
                // unchecked keeps the two's-complement bits, 0xFF6A, which the driver must read as
                // signed: -150 / 100 gives Ein -1.5.
                S.Input[2] = unchecked((ushort)-150);
                Assert.False(D.CoilsRead());
                Assert.False(D.DiscreteRead());
                Assert.False(D.InputRead());
                var Data = (NES2Data)D.Data;
                Assert.True(Data.Coils.ActE && Data.Coils.Reset);
                Assert.False(Data.Coils.ActRun);
                Assert.True(Data.Discrete.ERR_Device && Data.Discrete.INF_UIerrmode);
                Assert.False(Data.Discrete.ERR_UserData);
                Assert.Equal(23.5, Data.Input.Uout);
                Assert.Equal(-1.5, Data.Input.Ein);
            }
        }

        [Fact]
        public void NesMonitorWritesTheRunCoilAndShowsItReadBack()
        {
            using (var S = new ModbusSlaveStandIn { Address = 1 })
            using (var D = Nes(S))
            using (var C = new NES2_Main_Control { NES2 = D })
            {
                C.CreateControl();
                var Monitor = Lines.Find<NES2_Monitor_Control>(C, "NES1_Monitor");
                // The click writes coil 0 before returning, so it is checked at once. The checkbox
                // follows only a later read-back, so it is polled.
                Lines.Click(Monitor, "Btn_ActRunOnWrite_Click");
                Assert.True(S.Coils[0]);
                var Run = Lines.Find<CheckBox>(C, "Chb_ActRun");
                Assert.True(Lines.WaitFor(() => Run.Checked));
            }
        }

        private static INCO_Device Inco(ModbusSlaveStandIn S)
        {
            var D = new INCO_Device { CommAddr = 1 };
            Lines.Attach(D, S.Port);
            return D;
        }

        [Fact]
        public void IncoReadsTheId()
        {
            using (var S = new ModbusSlaveStandIn { Address = 1 })
            using (var D = Inco(S))
            {
                // The ID is split over two registers, with the high word at 7 and the low word at
                // 8, so 0x0012 and 0x3456 give 0x123456.
                S.Holding[7] = 0x0012;
                S.Holding[8] = 0x3456;
                Assert.False(D.Monitor_Read());
                Assert.Equal(0x123456u, ((IncoData)D.Data).Monitor.ID);
            }
        }

        [Fact]
        public void IncoWritesRelayLedAndClearsTheId()
        {
            using (var S = new ModbusSlaveStandIn { Address = 1 })
            using (var D = Inco(S))
            {
                // Both ID registers start as 0xFFFF, so the OR checked below is 0 only if IDClear
                // zeroed both.
                S.Holding[7] = S.Holding[8] = 0xFFFF;
                Assert.False(D.RelayOn());
                Assert.False(D.Led_Write(0x1E15));
                Assert.False(D.IDClear());
                // After RelayOn, register 5 holds 0x2000, and Led_Write puts its argument into
                // 0x0B unchanged.
                Assert.Equal(0x2000, S.Holding[5]);
                Assert.Equal(0x1E15, S.Holding[0x0B]);
                Assert.Equal(0, S.Holding[7] | S.Holding[8]);
            }
        }

        [Fact]
        public void IncoMainControlShowsTheId()
        {
            using (var S = new ModbusSlaveStandIn { Address = 1 })
            using (var D = Inco(S))
            using (var C = new INCO_Main_Control { INCO = D })
            {
                C.CreateControl();
                // Only the low ID register is set, so the ID is 77, and the text box shows it in
                // decimal.
                S.Holding[8] = 77;
                // The read runs off the test thread, and the text box is polled until it updates.
                Task.Run(() => D.Monitor_Read());
                var Id = Lines.Find<TextBox>(C, "Txb_ID");
                Assert.True(Lines.WaitFor(() => Id.Text == "77"));
            }
        }
    }
}
