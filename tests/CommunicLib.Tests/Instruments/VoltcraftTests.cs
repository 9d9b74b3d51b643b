using System;
using System.Reflection;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Voltcraft;
using CommunicLib.Devices.Voltcraft.Controls;
using CommunicLib.Devices.Voltcraft.Data;
using CommunicLib.Tests.Core;
using MiscLib.DataValueGauge.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.Instruments.InstrumentLines;

namespace CommunicLib.Tests.Instruments
{
    public class VoltcraftTests
    {
        [Fact]
        public void Identify()
        {
            using (var psu = new ScpiInstrumentStandIn { Ident = "PSU,1234" })
            using (var pty = new PtyBridge(psu.Port))
            using (var dev = OpenSerial(new Voltcraft_Device(), pty))
            {
                // The identification reply is stored verbatim in Identification.Text.
                Assert.False(dev.CommandIdent());
                var ident = ((VoltcraftData)dev.Data).Identification;
                Assert.Equal("PSU,1234", ident.Text);
                Assert.Equal(DeviceDataGroupStates.Readed, ident.GroupState);
            }
        }

        [Fact]
        public void SetOutputOnAndMeasure()
        {
            using (var psu = new ScpiInstrumentStandIn { LoadOhm = 10 })
            using (var pty = new PtyBridge(psu.Port))
            using (var dev = OpenSerial(new Voltcraft_Device(), pty))
            {
                dev.CommandRst();
                // The float setpoints go out as "VOLT 12.5" and "CURR 2".
                dev.CommandVoltageWrite(12.5f);
                dev.CommandCurrentWrite(2f);
                dev.CommandOutput(true);
                Assert.False(dev.CommandRead());
                var data = (VoltcraftData)dev.Data;
                Assert.Equal(12.5f, data.Meas.Voltage, 3);
                // 12.5 V across 10 Ω draws 1.25 A, which is under the 2 A limit, so the output
                // stays CV. Power is 12.5 × 1.25 = 15.625 W.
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
            using (var psu = new ScpiInstrumentStandIn { LoadOhm = 10, VoltageSet = 12, CurrentSet = 0.5f, Output = true })
            using (var pty = new PtyBridge(psu.Port))
            using (var dev = OpenSerial(new Voltcraft_Device(), pty))
            {
                dev.CommandRead();
                var meas = ((VoltcraftData)dev.Data).Meas;
                Assert.Equal(VoltcraftData_OutputTypes.CC, meas.Output);
                Assert.Equal(5f, meas.Voltage, 3);
                // The first read flags the mode as changed. The second read, in the same mode,
                // clears the flag.
                Assert.True(meas.OutputChange);
                dev.CommandRead();
                Assert.False(meas.OutputChange);
            }
        }

        [Fact]
        public void PresetButtonWritesAndShowsTheMeasurement()
        {
            using (var psu = new ScpiInstrumentStandIn { LoadOhm = 4, Output = true })
            using (var pty = new PtyBridge(psu.Port))
            using (var dev = new Voltcraft_Device())
            using (var ctl = new Voltcraft_UsingControl { Voltcraft = dev })
            {
                _ = ctl.Handle;
                OpenSerial(dev, pty);
                var preset = Field<Voltcraft_PresetControl>(ctl, "PresetViewA");
                preset.Preset = new VoltcraftData_Preset { Voltage = 6f, Current = 1f };
                // The preset's write handler is private, so it is invoked through reflection with
                // the preset itself as sender.
                typeof(Voltcraft_PresetControl).GetMethod("Btn_Write_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(preset, new object[] { preset, EventArgs.Empty });
                // The write and the reads that follow run asynchronously, so the test waits for at
                // least four commands and then for a nonzero current on the gauge.
                Assert.True(WaitFor(() => psu.Commands.Count >= 4, 6000));
                Assert.True(WaitFor(() => Field<DataValueGauge2Control>(ctl, "Dvg_Current").Value > 0, 2000));
                Assert.Equal(6f, psu.VoltageSet, 3);
                Assert.Equal(1f, psu.CurrentSet, 3);
                // 6 V across 4 Ω would need 1.5 A, so the 1 A limit caps the current at 1 A.
                Assert.Equal(1f, Field<DataValueGauge2Control>(ctl, "Dvg_Current").Value, 3);
                Assert.Equal(System.Drawing.Color.GreenYellow, Field<Button>(preset, "Btn_Write").BackColor);
            }
        }

        [Fact]
        public void LostRepliesLeaveGroupsNotReaded()
        {
            using (var psu = new ScpiInstrumentStandIn())
            using (var pty = new PtyBridge(psu.Port))
            using (var dev = OpenSerial(new Voltcraft_Device(), pty, pump: false))
            {
                dev.ProtMaster.CommTimeout = 200;
                // Both commands time out with no receive handler and return true.
                Assert.True(dev.CommandIdent());
                Assert.True(dev.CommandRead());
                var data = (VoltcraftData)dev.Data;
                Assert.Equal(DeviceDataGroupStates.NotReaded, data.Identification.GroupState);
                Assert.Equal(DeviceDataGroupStates.NotReaded, data.Meas.GroupState);
            }
        }
    }
}
