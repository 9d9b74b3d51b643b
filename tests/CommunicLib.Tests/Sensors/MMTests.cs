/*
 * Exercises the MM TIz and TSz device drivers against a ModbusSlaveStandIn whose holding registers
 * each test fills before the driver talks to it. Each test builds a slave, attaches a device to
 * the slave's port through Lines.Attach, and then either calls the device's read and write methods
 * directly or drives its WinForms controls by finding child controls and invoking click handlers
 * by name. The device methods return false on success, which is why direct calls are wrapped in
 * Assert.False. Control tests poll with Lines.WaitFor, since the shown value may appear only after
 * the read has finished.
 */
using System.Threading.Tasks;
using CommunicLib.Devices.MM.TIz;
using CommunicLib.Devices.MM.TIz.Controls;
using CommunicLib.Devices.MM.TIz.Data;
using CommunicLib.Devices.MM.TSz;
using CommunicLib.Devices.MM.TSz.Controls;
using CommunicLib.Devices.MM.TSz.Data;
using CommunicLib.Devices.BaseData;
using MiscLib.DataValue.Controls;
using CommunicLib.Tests.Core;
using StandIns;
using Xunit;

namespace CommunicLib.Tests.Sensors
{
    public class MMTests
    {
        /// <summary>
        /// Fills the TIz register map so that a config read gives address 11, baud 9600, mark 25.5,
        /// bar and Fahrenheit units, and a monitor read gives 23.25. The slave answers at address
        /// 11, matching the device that TIz builds.
        /// </summary>
        private static ModbusSlaveStandIn TIzSlave()
        {
            var S = new ModbusSlaveStandIn { Address = 11 };
            S.Holding[0x300] = 11;
            S.Holding[0x302] = 9600;
            S.Holding[0x304] = 2;
            S.Holding[0x305] = 1;
            Lines.SetFloat(S.Holding, 0x307, 25.5f);
            S.Holding[0x30D] = (ushort)MM_TIz_PressUnits.bar;
            // TempUnitID comes from 0x30E, the fifteenth register counting from 0x300, and it
            // decides the TempUnit text that is checked as °F.
            S.Holding[0x30E] = (ushort)MM_TIz_TempUnits.Faran;
            Lines.SetFloat(S.Holding, 0x408, 23.25f);
            return S;
        }

        /// <summary>
        /// Address 11 matches the slave from TIzSlave, so requests from this device get answers.
        /// </summary>
        private static MM_TIz_Device TIz(ModbusSlaveStandIn S)
        {
            var D = new MM_TIz_Device { CommAddr = 11 };
            Lines.Attach(D, S.Port);
            return D;
        }

        [Fact]
        public void TIzReadsConfigWithTheUnitFromRegister15()
        {
            using (var S = TIzSlave())
            using (var D = TIz(S))
            {
                // False means the read succeeded; an unanswered read returns true, as
                // SensorRulesTests shows.
                Assert.False(D.Config_Read());
                var Cfg = ((MM_TIzData)D.Data).Config;
                // Readed marks the group as filled from a reply, whereas an unanswered read leaves
                // it NotReaded.
                Assert.Equal(DeviceDataGroupStates.Readed, Cfg.GroupState);
                Assert.Equal(11, Cfg.Addr);
                Assert.Equal(9600u, Cfg.BaudRate);
                Assert.Equal(25.5f, Cfg.TempMark);
                Assert.Equal(MM_TIz_PressUnits.bar, Cfg.PressUnitID);
                Assert.Equal(MM_TIz_TempUnits.Faran, Cfg.TempUnitID);
                Assert.Equal("°F", Cfg.TempUnit);
            }
        }

        [Fact]
        public void TIzReadsTheMeasuredValue()
        {
            using (var S = TIzSlave())
            using (var D = TIz(S))
            {
                Assert.False(D.Monitor_Read());
                Assert.Equal(23.25, ((MM_TIzData)D.Data).Monitor.Value);
            }
        }

        [Fact]
        public void TIzWritesItsNewAddress()
        {
            using (var S = TIzSlave())
            using (var D = TIz(S))
            {
                Assert.False(D.Config_Addr_Write(13));
                // The new address lands in 0x300, the same register that the config read takes
                // Addr from.
                Assert.Equal(13, S.Holding[0x300]);
            }
        }

        [Fact]
        public void TIzMainControlShowsTheValue()
        {
            using (var S = TIzSlave())
            using (var D = TIz(S))
            using (var C = new MM_TIz_Main_Control { MM_TIz = D })
            {
                C.CreateControl();
                var Value = Lines.Find<DataValueText2Control>(C, "Dvv_MeasureValue");
                // The read runs off the test thread, so the control's value is polled until it
                // shows 23.25.
                Task.Run(() => D.Monitor_Read());
                Assert.True(Lines.WaitFor(() => Value.Value == 23.25));
            }
        }

        [Fact]
        public void TIzSetupFindsTheAddress()
        {
            using (var S = TIzSlave())
            using (var D = TIz(S))
            using (var C = new MM_TIz_Main_Control { MM_TIz = D })
            {
                C.CreateControl();
                ((CommunicLib.Protocols.Modbus.ModbusRtuMaster.ModbusRtuMaster)D.ProtMaster).RetryCount = 0;
                var Setup = Lines.Find<MM_TIz_Setup_Control>(C, "TIz_Setup");
                Lines.Find<System.Windows.Forms.TextBox>(Setup, "Txb_AddrStart").Text = "10";
                Lines.Find<System.Windows.Forms.TextBox>(Setup, "Txb_AddrEnd").Text = "12";
                // RetryCount was set to 0 just above, so each address that gets no reply fails
                // after one timeout. Lines.Click invokes the handler by its method name, and the
                // scan from 10 to 12 meets silence at 10 because the slave answers only at 11.
                Lines.Click(Setup, "Btn_AddrSearchStart_Click");
                var Addr = Lines.Find<System.Windows.Forms.TextBox>(Setup, "Txb_Addr");
                // The longer limit leaves room for address 10 to time out before 11 answers.
                Assert.True(Lines.WaitFor(() => Addr.Text == "11", 6000));
                // A successful scan also stores the found address in the device, not only in the
                // text box.
                Assert.Equal(11, D.CommAddr);
            }
        }

        /// <summary>
        /// Address 10 matches the slaves that the TSz tests create.
        /// </summary>
        private static MM_TSz_Device TSz(ModbusSlaveStandIn S)
        {
            var D = new MM_TSz_Device { CommAddr = 10 };
            Lines.Attach(D, S.Port);
            return D;
        }

        [Fact]
        public void TSzReadsConfigAndValue()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = TSz(S))
            {
                // TSz layout as used here: register 0 holds the address, 1 the baud-rate ID and 2
                // the unit, and the float value starts at 22.
                S.Holding[0] = 10;
                S.Holding[1] = 3;
                S.Holding[2] = (ushort)MM_TSzData_Config.Units.bar;
                Lines.SetFloat(S.Holding, 22, 1.5f);
                Assert.False(D.Config_Read());
                Assert.False(D.Monitor_Read());
                var Data = (MM_TSzData)D.Data;
                Assert.Equal(3, Data.Config.BaudRateID);
                Assert.Equal(MM_TSzData_Config.Units.bar, Data.Config.UnitID);
                // The last argument compares to five decimal places.
                Assert.Equal(1.5, Data.Monitor.Value, 5);
            }
        }

        [Fact]
        public void TSzWritesAddressAndSavesToUserArea()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = TSz(S))
            {
                // The register is preset to 1, so the final check passes only if one of the two
                // calls wrote 0 to 0x0F.
                S.Holding[0x0F] = 1;
                Assert.False(D.Config_Addr_Write(12));
                Assert.False(D.Config_Save2UserArea_Write());
                Assert.Equal(12, S.Holding[0]);
                Assert.Equal(0, S.Holding[0x0F]);
            }
        }

        [Fact]
        public void TSzMainControlShowsTheValue()
        {
            using (var S = new ModbusSlaveStandIn { Address = 10 })
            using (var D = TSz(S))
            using (var C = new MM_TSz_Main_Control { MM_TSz = D })
            {
                C.CreateControl();
                // The value is set after the control exists, so a shown 2.5 can only come from the
                // read that the click starts.
                Lines.SetFloat(S.Holding, 22, 2.5f);
                var Value = Lines.Find<DataValueText2Control>(C, "Dvv_MeasureValue");
                // The read is started through the monitor child's toolbar handler rather than by a
                // direct device call.
                Lines.Click(Lines.Find<MM_TSz_Monitor>(C, "TSz_Monitor"), "Tsb_MonitorRead_Click");
                Assert.True(Lines.WaitFor(() => Value.Value == 2.5));
            }
        }
    }
}
