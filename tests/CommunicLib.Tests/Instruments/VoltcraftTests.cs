using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Voltcraft;
using CommunicLib.Devices.Voltcraft.Controls;
using CommunicLib.Devices.Voltcraft.Data;
using MiscLib.DataValueGauge.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Instruments.InstrumentLines;

namespace CommunicLib.Tests.Instruments
{
    public class VoltcraftTests
    {
        static Voltcraft_Device Open(ScpiInstrumentStandIn psu, out ScpiLine line)
        {
            var dev = new Voltcraft_Device();
            line = new ScpiLine(psu);
            dev.LConn = line;
            dev.ProtMaster.LConn = line;
            return dev;
        }

        [Fact]
        public void Identify()
        {
            var psu = new ScpiInstrumentStandIn(Stream.Null) { Ident = "PSU,1234" };
            using (var dev = Open(psu, out _))
            {
                dev.ConnectionOpen();
                Assert.False(dev.CommandIdent());
                var ident = ((VoltcraftData)dev.Data).Identification;
                Assert.Equal("PSU,1234", ident.Text);
                Assert.Equal(DeviceDataGroupStates.Readed, ident.GroupState);
            }
        }

        [Fact]
        public void SetOutputOnAndMeasure()
        {
            var psu = new ScpiInstrumentStandIn(Stream.Null) { LoadOhm = 10 };
            using (var dev = Open(psu, out _))
            {
                dev.ConnectionOpen();
                dev.CommandRst();
                dev.CommandVoltageWrite(12.5f);
                dev.CommandCurrentWrite(2f);
                dev.CommandOutput(true);
                Assert.False(dev.CommandRead());
                var data = (VoltcraftData)dev.Data;
                Assert.Equal(12.5f, data.Meas.Voltage, 3);
                Assert.Equal(1.25f, data.Meas.Current, 3);
                Assert.Equal(15.625f, data.Meas.Power, 2);
                Assert.Equal(VoltcraftData_OutputTypes.CV, data.Meas.Output);
                Assert.Equal(12.5, data.VoltHistory.ValueAvg, 3);
                Assert.Equal(new[] { "*RST", "VOLT 12.5", "CURR 2", "OUTPUT 1", "MEAS:ALL:INFO?" }, psu.Commands);
            }
        }

        [Fact]
        public void ModeChangeIsFlaggedOnce()
        {
            var psu = new ScpiInstrumentStandIn(Stream.Null) { LoadOhm = 10, VoltageSet = 12, CurrentSet = 0.5f, Output = true };
            using (var dev = Open(psu, out _))
            {
                dev.ConnectionOpen();
                dev.CommandRead();
                var meas = ((VoltcraftData)dev.Data).Meas;
                Assert.Equal(VoltcraftData_OutputTypes.CC, meas.Output);
                Assert.Equal(5f, meas.Voltage, 3);
                Assert.True(meas.OutputChange);
                dev.CommandRead();
                Assert.False(meas.OutputChange);
            }
        }

        [Fact]
        public void PresetButtonWritesAndShowsTheMeasurement()
        {
            var psu = new ScpiInstrumentStandIn(Stream.Null) { LoadOhm = 4, Output = true };
            using (var dev = Open(psu, out _))
            using (var ctl = new Voltcraft_UsingControl { Voltcraft = dev })
            {
                _ = ctl.Handle;
                dev.ConnectionOpen();
                var preset = Field<Voltcraft_PresetControl>(ctl, "PresetViewA");
                preset.Preset = new VoltcraftData_Preset { Voltage = 6f, Current = 1f };
                typeof(Voltcraft_PresetControl).GetMethod("Btn_Write_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(preset, new object[] { preset, EventArgs.Empty });
                WaitFor(() => psu.Commands.Count >= 4, 6000);
                WaitFor(() => Field<DataValueGauge2Control>(ctl, "Dvg_Current").Value > 0, 2000);
                Assert.Equal(6.0, psu.VoltageSet, 3);
                Assert.Equal(1.0, psu.CurrentSet, 3);
                Assert.Equal(1f, Field<DataValueGauge2Control>(ctl, "Dvg_Current").Value, 3);
                Assert.Equal(System.Drawing.Color.GreenYellow, Field<Button>(preset, "Btn_Write").BackColor);
            }
        }

        [Fact]
        public void SilentSupplyLeavesGroupsNotReaded()
        {
            var psu = new ScpiInstrumentStandIn(Stream.Null);
            using (var dev = Open(psu, out var line))
            {
                dev.ProtMaster.CommTimeout = 200;
                line.Mute = true;
                dev.ConnectionOpen();
                Assert.True(dev.CommandIdent());
                Assert.True(dev.CommandRead());
                var data = (VoltcraftData)dev.Data;
                Assert.Equal(DeviceDataGroupStates.NotReaded, data.Identification.GroupState);
                Assert.Equal(DeviceDataGroupStates.NotReaded, data.Meas.GroupState);
            }
        }
    }
}
