/*
 * Tests three devices of one family against a Modbus slave, each through direct calls and through
 * its main screen. The 2200 holds signed millivolt channels from register 32. The 2201 holds a
 * byte-swapped, active-low input word at 33, plus an address and a serial number. The 2210 holds a
 * four-register block per channel from 32, with calibration factors higher up. Direct calls return
 * false on success and publish results through events or the Data object.
 */
using System.Linq;
using System.Text;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2200;
using CommunicLib.Devices.EVRIVIK2200.Controls;
using CommunicLib.Devices.EVRIVIK2200.Data;
using CommunicLib.Devices.EVRIVIK2201;
using CommunicLib.Devices.EVRIVIK2201.Controls;
using CommunicLib.Devices.EVRIVIK2201.Data;
using CommunicLib.Devices.EVRIVIK2210;
using CommunicLib.Devices.EVRIVIK2210.Controls;
using CommunicLib.Devices.EVRIVIK2210.Data;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.EvrivikA.EvrivikLine;

namespace CommunicLib.Tests.EvrivikA
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another rather than in parallel with each
    /// other.
    /// </summary>
    [Collection("EvrivikA")]
    public class EVRIVIK22xxTests
    {
        [Fact]
        public void EVRIVIK2200_MonitorReadsSignedMillivoltsAsVolts()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2200_Device(), Slave.Port))
            {
                Slave.Holding[32] = 1234;
                // -2500 is stored as its 16-bit two's complement, 0xF63C; it is read back signed
                // and divided by 1000, giving -2.5, just as 1234 gives 1.234.
                Slave.Holding[35] = unchecked((ushort)-2500);
                EVRIVIK2200Data_Monitor Got = null;
                Dev.Event_Monitor += M => Got = M;
                Assert.False(Dev.Monitor_Read());
                // Precision 6 compares to six decimal places, which absorbs floating-point error
                // from the division.
                Assert.Equal(1.234, Got.Channel0, 6);
                Assert.Equal(-2.5, Got.Channel3, 6);
                Assert.Equal(DeviceDataGroupStates.Readed, Got.GroupState);
            }
        }

        [Fact]
        public void EVRIVIK2200_MonitorControlShowsChannels()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2200_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2200_Monitor_Control())
            {
                Slave.Holding[33] = 4321;
                var H = Ctl.Handle;
                Ctl.EVRIVIK2200 = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Monitor", "Tsb_MonitorRead");
                var Box = (DataValueText2Control)Find(Ctl, "Dvv_Channel1");
                // 4321 at register 33, channel 1, appears as 4.321.
                Assert.True(WaitFor(() => Box.Value == 4.321));
            }
        }

        [Fact]
        public void EVRIVIK2201_MonitorDecodesActiveLowBitReversedInputs()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2201_Device(), Slave.Port))
            {
                // Little-endian word 0xFF7F: only bit 7 is low, which is DI0.
                Slave.Holding[33] = 0x7FFF;
                EVRIVIK2201Data_Monitor Got = null;
                Dev.Event_Monitor += M => Got = M;
                Assert.False(Dev.Monitor_Read());
                // The two bytes of 0x7FFF are swapped into 0xFF7F before bits are mapped to
                // inputs.
                Assert.Equal(0xFF7F, Got.InputExtValue);
                Assert.True(Got.DI0);
                Assert.False(Got.DI1);
                Assert.False(Got.DI8);
            }
        }

        [Fact]
        public void EVRIVIK2201_AddressAndSerialNumberWrittenAndRead()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2201_Device(), Slave.Port))
            {
                Assert.False(Dev.CommAddr_Write(9));
                // The address register is 1.
                Assert.Equal(9, Slave.Holding[1]);
                Assert.False(Dev.CommAddr_Read());
                Assert.False(Dev.SN_Write(Encoding.ASCII.GetBytes("EVK2201-00000042")));
                // The serial number starts at register 19, two ASCII characters per register with
                // the first in the high byte, so 16 characters fill registers 19 to 26.
                Assert.Equal(('E' << 8) | 'V', Slave.Holding[19]);
                string Sn = null;
                Dev.Event_Data_SN += S => Sn = S.ToString();
                Assert.False(Dev.SN_Read());
                // Reading back yields the same 16 characters.
                Assert.Equal("EVK2201-00000042", Sn);
            }
        }

        [Fact]
        public void EVRIVIK2201_MainControlShowsInputsAndConfig()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2201_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2201_Main_Control())
            {
                Slave.Holding[33] = 0x7FFF;
                Slave.Holding[1] = 1;
                var H = Ctl.Handle;
                Ctl.EVRIVIK2201 = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Monitor", "Tsb_MonitorRead");
                var Led = (DataValueLedControl)Find(Ctl, "Dvl_DI0");
                // DI0 is active in 0x7FFF, so its LED shows 1.
                Assert.True(WaitFor(() => Led.Value == 1));
                Click(Ctl, "Tls_Setup", "Tsb_AllRead");
                // Setup All Read fills the address box from register 1.
                Assert.True(WaitFor(() => Find(Ctl, "Txb_Addr").Text == "1"));
            }
        }

        [Fact]
        public void EVRIVIK2210_MonitorDecodesEachChannelBlock()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2210_Device(), Slave.Port))
            {
                // Channel 3's block starts at 32 + 4 * 3 = 44: a float in 44 and 45, the range in
                // 46 and the signed raw reading in 47.
                SetFloat(Slave.Holding, 32 + 4 * 3, 12.5f);
                Slave.Holding[32 + 4 * 3 + 2] = 2;
                Slave.Holding[32 + 4 * 3 + 3] = unchecked((ushort)-100);
                var Channels = new System.Collections.Generic.List<int>();
                Dev.Event_Monitor += (Ch, M) => Channels.Add(Ch);
                Assert.False(Dev.Monitor_Read());
                var Mon = ((EVRIVIK2210Data)Dev.Data).Monitor;
                Assert.Equal(12.5f, Mon.ValueCalib[3]);
                Assert.Equal(2, Mon.Range[3]);
                Assert.Equal(-100, Mon.RawAD[3]);
                // The event fires once per channel, 0 through 7, in order.
                Assert.Equal(Enumerable.Range(0, 8), Channels);
            }
        }

        [Fact]
        public void EVRIVIK2210_CalibAndAddress()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2210_Device(), Slave.Port))
            {
                // For channel 1, K is read from 112 + 4 = 116 and Q from 144 + 4 = 148.
                SetFloat(Slave.Holding, 112 + 4 * 1, 1.25f);
                SetFloat(Slave.Holding, 144 + 4 * 1, -0.5f);
                float K = 0, Q = 0;
                // Calib_Read reports K and Q through two separate events, each carrying its
                // channel.
                Dev.Event_CalibK += (Ch, C) => { if (Ch == 1) K = C.Value; };
                Dev.Event_CalibQ += (Ch, C) => { if (Ch == 1) Q = C.Value; };
                Assert.False(Dev.Calib_Read(1));
                Assert.Equal(1.25f, K);
                Assert.Equal(-0.5f, Q);
                Assert.False(Dev.CommAddr_Write(5));
                Assert.Equal(5, Slave.Holding[1]);
            }
        }

        [Fact]
        public void EVRIVIK2210_MainControlShowsChannelTileAndCalib()
        {
            using (var Slave = new ModbusSlaveStandIn())
            using (var Dev = Open(new EVRIVIK2210_Device(), Slave.Port))
            using (var Ctl = new EVRIVIK2210_Main_Control())
            {
                SetFloat(Slave.Holding, 32 + 4 * 5, 7.5f);
                SetFloat(Slave.Holding, 112, 2f);
                var H = Ctl.Handle;
                Ctl.EVRIVIK2210 = Dev;
                Ctl.Buttons = true;
                Click(Ctl, "Tls_Monitor", "Tsb_MonitorRead");
                var Tile = Find(Ctl, "EVRIVIK2210_MonitorOne5");
                // The comparison uses the current culture's ToString, so it holds whatever the
                // decimal separator is.
                Assert.True(WaitFor(() => Find(Tile, "Txb_Value").Text == 7.5f.ToString()));
                Click(Ctl, "Tls_Calib", "Tsb_CalibRead");
                // This is checked without waiting, so the calibration read has completed when
                // Click returns; channel 0's K comes from register 112.
                Assert.Equal(2f.ToString(), Find(Find(Ctl, "EVRIVIK2210_CalibOne0"), "Txb_CalibK").Text);
            }
        }
    }
}
