using System;
using System.Reflection;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.DPS;
using CommunicLib.Devices.DPS.Controls;
using CommunicLib.Devices.DPS.Data;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;

namespace CommunicLib.Tests.Instruments
{
    public class DpsTests
    {
        /// <summary>
        /// The register layout follows from the assertions below: 0 Uset 1250 → 12.50 V, 1 Iset
        /// 1500 → 1.500 A, 2 Uout 1234 → 12.34 V, 3 Iout 987 → 0.987 A, 4 Pout 1218 → 12.18, 5 Uin
        /// 2400 → 24.00 V, 8 CVCC, 9 OnOff, 11 Model, 12 Version.
        /// </summary>
        static ModbusSlaveStandIn Supply()
        {
            var psu = new ModbusSlaveStandIn();
            ushort[] regs = { 1250, 1500, 1234, 987, 1218, 2400, 0, 0, 1, 1, 3, 5005, 17 };
            Array.Copy(regs, psu.Holding, regs.Length);
            return psu;
        }

        [Fact]
        public void ReadsTheMeasurements()
        {
            using (var psu = Supply())
            using (var dev = new DPS_Device())
            {
                Attach(dev, psu.Port);
                Assert.False(dev.Master_Read());
                var m = ((DpsData)dev.Data).Master;
                Assert.Equal(12.50, m.Uset, 6);
                Assert.Equal(1.500, m.Iset, 6);
                Assert.Equal(12.34, m.Uout, 6);
                Assert.Equal(0.987, m.Iout, 6);
                Assert.Equal(12.18, m.Pout, 6);
                Assert.Equal(24.00, m.Uin, 6);
                Assert.Equal(1, m.CVCC);
                Assert.Equal(1, m.OnOff);
                Assert.Equal(5005, m.Model);
                Assert.Equal(17, m.Version);
                Assert.Equal(DeviceDataGroupStates.Readed, m.GroupState);
            }
        }

        [Fact]
        public void WritesSetpointsAndOutput()
        {
            using (var psu = Supply())
            using (var dev = new DPS_Device())
            {
                Attach(dev, psu.Port);
                // Write calls also return false on success. Here the arguments 5120 and 750 land
                // in registers 0 and 1 as 512 and 750.
                Assert.False(dev.Uset_Write(5120));
                Assert.False(dev.Iset_Write(750));
                Assert.False(dev.OutOnOff_Write(0));
                Assert.Equal(512, psu.Holding[0]);
                Assert.Equal(750, psu.Holding[1]);
                Assert.Equal(0, psu.Holding[9]);
            }
        }

        // DPSVVCC_MonitorControl (and its GraphView) cannot open under Mono: Mono's Chart.ChartAreas
        // throws NotImplementedException. Its MeasureView is bound here the way it binds it.
        [Fact]
        public void MeasureViewShowsTheReadAndItsButtonsWrite()
        {
            using (var psu = Supply())
            using (var dev = new DPS_Device())
            using (var view = new DPSVVCC__MeasureControl { DPS = dev })
            {
                Attach(dev, psu.Port);
                dev.Master_Read();
                Assert.Equal(12.34, Field<DataValueText2Control>(view, "Dvv_Uout").Value, 6);
                // A CVCC register value of 1 is shown as "CC".
                Assert.Equal("CC", Field<Label>(view, "Lbl_CVCC").Text);

                // Control.OnClick is protected, so the test calls it through reflection to raise
                // each button's Click event.
                var click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // This button raises register 0 by one step, from 1250 to 1251, which is 0.01 V at
                // the 1/100 scale.
                click.Invoke(Field<Button>(view, "Btn_Uset001PWrite"), new object[] { EventArgs.Empty });
                Assert.Equal(1251, psu.Holding[0]);
                // 0.25 is formatted in the current culture so the control can parse it back; it is
                // written as 250 at the 1/1000 scale.
                Field<TextBox>(view, "Txb_Iset").Text = 0.25.ToString();
                click.Invoke(Field<Button>(view, "Btn_IsetWrite"), new object[] { EventArgs.Empty });
                Assert.Equal(250, psu.Holding[1]);
                // With an empty voltage text the write leaves register 0 at 1251.
                Field<TextBox>(view, "Txb_Uset").Text = "";
                click.Invoke(Field<Button>(view, "Btn_UsetWrite"), new object[] { EventArgs.Empty });
                Assert.Equal(1251, psu.Holding[0]);
            }
        }

        [Fact]
        public void ModeChangeIsFlaggedOnce()
        {
            using (var psu = Supply())
            using (var dev = new DPS_Device())
            {
                Attach(dev, psu.Port);
                var m = ((DpsData)dev.Data).Master;
                dev.Master_Read();
                // Changing the CVCC register from 1 to 0 between reads sets CVCCchange. A third
                // read with no further change clears it, so each change is flagged only once.
                psu.Holding[8] = 0;
                dev.Master_Read();
                Assert.True(m.CVCCchange);
                dev.Master_Read();
                Assert.False(m.CVCCchange);
            }
        }

        [Fact]
        public void NoAnswerLeavesTheGroupNotReaded()
        {
            using (var psu = Supply())
            using (var dev = new DPS_Device())
            {
                psu.Address = 7;
                Attach(dev, psu.Port);
                dev.ProtMaster.CommTimeout = 200;
                DPS_Data_Master seen = null;
                // Event_Monitor is still raised after the failed read, carrying the group marked
                // NotReaded.
                dev.Event_Monitor += d => seen = d;
                Assert.True(dev.Master_Read());
                Assert.Equal(DeviceDataGroupStates.NotReaded, seen.GroupState);
            }
        }
    }
}
