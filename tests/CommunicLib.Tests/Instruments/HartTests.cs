using System;
using System.Reflection;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Hart;
using CommunicLib.Devices.Hart.Controls;
using CommunicLib.Devices.Hart.Data;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;

namespace CommunicLib.Tests.Instruments
{
    public class HartTests
    {
        /// <summary>
        /// The 300 ms timeout makes each unanswered request, such as a probe of an empty polling
        /// address, fail quickly.
        /// </summary>
        static HartDevice Open(HartDeviceStandIn sensor)
        {
            var dev = new HartDevice();
            Attach(dev, sensor.Port);
            dev.ProtMaster.CommTimeout = 300;
            return dev;
        }

        [Fact]
        public void FindsTheDeviceAndReadsItsInformation()
        {
            using (var sensor = new HartDeviceStandIn { PollingAddress = 2, SensorSerial = 0x012345 })
            using (var dev = Open(sensor))
            {
                var data = (HartData)dev.Data;
                dev.FindNow = true;
                dev.ThreadAutomaticStart();
                Assert.True(WaitFor(() => data.Info.GroupState == DeviceDataGroupStates.Readed, 5000));
                Assert.Equal(2, dev.ShortAddr);
                Assert.Equal(0x012345u, data.Info.SN);
            }
        }

        [Fact]
        public void IdentifiesAndReadsInformation()
        {
            using (var sensor = new HartDeviceStandIn { ManufacturerId = 185, DeviceType = 7, DeviceId = new byte[] { 1, 2, 3 }, SwRev = 4, SensorSerial = 777,
                Units = new byte[] { 0x07, 0, 0, 0 }, UpperLimit = 16f, LowerLimit = -1f, MinSpan = 0.5f })
            using (var dev = Open(sensor))
            {
                Assert.False(dev.Identification_Read());
                var data = (HartData)dev.Data;
                Assert.Equal(185, data.Ident.ManufacturerID);
                Assert.Equal(7, data.Ident.DeviceType);
                Assert.Equal(4, data.Ident.SwRevision);
                Assert.Equal(new byte[] { 1, 2, 3 }, data.Ident.DeviceID);
                // LongAddr is the manufacturer ID masked to its low six bits (185 & 0x3F = 57),
                // then the device type, then the three device ID bytes.
                Assert.Equal(new byte[] { 185 & 0x3F, 7, 1, 2, 3 }, data.Ident.LongAddr);

                Assert.False(dev.Information_Read());
                Assert.Equal(777u, data.Info.SN);
                Assert.Equal(0x07, data.Info.Unit);
                Assert.Equal(16.0, data.Info.UpperSensorLimit, 6);
                Assert.Equal(-1.0, data.Info.LowerSensorLimit, 6);
                Assert.Equal(0.5, data.Info.MinimumSpan, 6);
            }
        }

        [Fact]
        public void MeasuresAndReads()
        {
            using (var sensor = new HartDeviceStandIn { Current = 10.8f, Values = new[] { 42.5f, 21f, 0f, 0f }, Units = new byte[] { 0x0C, 0x20, 0, 0 } })
            using (var dev = Open(sensor))
            {
                dev.Identification_Read();
                Assert.False(dev.Measure_Write());
                Assert.False(dev.MeasureData_Read());
                var m = ((HartData)dev.Data).Measure;
                Assert.Equal(1, sensor.Measurements);
                Assert.Equal(42.5, m.Primary.Value, 4);
                Assert.Equal(0x0C, m.Primary.Unit);
                Assert.Equal(21.0, m.Secondary.Value, 4);
                Assert.Equal(10.8, m.Tertiary.Value, 4);
            }
        }

        [Fact]
        public void WritesPollingAddressAndUnit()
        {
            using (var sensor = new HartDeviceStandIn())
            using (var dev = Open(sensor))
            {
                dev.Identification_Read();
                Assert.False(dev.ShorAddr_Write(5));
                Assert.False(dev.PrimaryUnitWrite(0x08));
                Assert.Equal(5, sensor.PollingAddress);
                Assert.Equal(0x08, sensor.Units[0]);
            }
        }

        [Fact]
        public void ScreensDriveTheDevice()
        {
            using (var sensor = new HartDeviceStandIn { ManufacturerId = 185, Values = new[] { 3.5f, 0f, 0f, 0f }, Units = new byte[] { 0x0C, 0, 0, 0 } })
            using (var dev = Open(sensor))
            using (var ident = new BDdevice_IdentificationControl { BD = dev })
            using (var monitor = new BDdevice_MonitorControl { LANBEREX = dev })
            using (var thread = new BDdevice_TestThreadControl { LANBEREX = dev })
            {
                // Reading Handle creates the controls' window handles before any update from the
                // device reaches them.
                _ = ident.Handle; _ = monitor.Handle;
                Field<ToolStripButton>(ident, "Tsb_IdentificationRead").PerformClick();
                // The manufacturer box shows the ID in brackets followed by a name.
                Assert.Equal("[185] LANBEREX Sensors", Field<TextBox>(ident, "Txb_Manufacturer").Text);
                Field<ToolStripButton>(ident, "Tsb_IdentAuto").PerformClick();     // Auto repeats the read
                // SwRev is changed after Auto is on, so only a repeated read can show "9".
                sensor.SwRev = 9;
                Assert.True(WaitFor(() => Field<TextBox>(ident, "Txb_SwRevision").Text == "9"));
                // The second click on Auto turns the repeat off again.
                Field<ToolStripButton>(ident, "Tsb_IdentAuto").PerformClick();

                var click = typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance);
                // BtnStart starts the automatic thread, so the monitor read that follows completes
                // asynchronously and its value has to be awaited.
                click.Invoke(Field<Button>(thread, "BtnStart"), new object[] { EventArgs.Empty });
                Field<ToolStripButton>(monitor, "Tsb_MeasureDataRead").PerformClick();
                var pv = Field<DataValueText2Control>(monitor, "Dvv_PrimaryValue");
                Assert.True(WaitFor(() => pv.Value == 3.5, 4000));
                // Unit code 0x0C is displayed as kPa.
                Assert.Equal("kPa", pv.Unit);
                click.Invoke(Field<Button>(thread, "BtnStop"), new object[] { EventArgs.Empty });
                Assert.False(dev.ThreadAutomatic.IsAlive);
            }
        }

        [Fact]
        public void NoDeviceAtTheAddressClearsTheScreen()
        {
            // The sensor answers only at polling address 9, so the identification read fails and
            // the screen shows "???".
            using (var sensor = new HartDeviceStandIn { PollingAddress = 9 })
            using (var dev = Open(sensor))
            using (var ident = new BDdevice_IdentificationControl { BD = dev })
            {
                Field<ToolStripButton>(ident, "Tsb_IdentificationRead").PerformClick();
                Assert.Equal(DeviceDataGroupStates.NotReaded, ((HartData)dev.Data).Ident.GroupState);
                Assert.Equal("???", Field<TextBox>(ident, "Txb_Manufacturer").Text);
            }
        }
    }
}
