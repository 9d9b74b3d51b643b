using System;
using System.IO;
using System.Threading.Tasks;
using CommunicLib.Devices.Agilent;
using CommunicLib.Devices.Agilent.Data;
using CommunicLib.Devices.BaseData;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Instruments.InstrumentLines;

namespace CommunicLib.Tests.Instruments
{
    public class AgilentTests
    {
        static Agilent_Device Open(ScpiInstrumentStandIn dmm, out ScpiLine line)
        {
            var dev = new Agilent_Device();
            line = new ScpiLine(dmm);
            dev.LConn = line;
            dev.ProtMaster.LConn = line;
            dev.ConnectionOpen();
            return dev;
        }

        [Fact]
        public void InitVoltageAndRead()
        {
            var dmm = new ScpiInstrumentStandIn(Stream.Null) { DcVolts = 1.2345 };
            using (var dev = Open(dmm, out _))
            {
                dev.CommandRst();
                dev.CommandCls();
                dev.CommandRemote();
                dev.VoltageSet();
                Assert.False(dev.ValueRead());
                var data = (AgilentData)dev.Data;
                Assert.Equal(1.2345, data.ValueLast.Value, 6);
                Assert.Equal("V", data.Unit);
                Assert.Equal(DeviceDataGroupStates.Readed, data.ValueLast.GroupState);
                Assert.Equal(new[] { "*RST", "*CLS", "SYST:REM", "CONF:VOLT:DC AUTO", "READ?" }, dmm.Commands);
                Assert.True(dmm.Remote);
            }
        }

        [Fact]
        public void CurrentReadStartsAFreshHistory()
        {
            var dmm = new ScpiInstrumentStandIn(Stream.Null) { DcVolts = 5.0, DcAmps = -0.0125 };
            using (var dev = Open(dmm, out _))
            {
                dev.ValueRead();
                dev.CurrentSet();
                dev.ValueRead();
                var data = (AgilentData)dev.Data;
                Assert.Equal(-0.0125, data.ValueLast.Value, 6);
                Assert.Equal("A", data.Unit);
                Assert.Single(data.ValueHist);
            }
        }

        [Fact]
        public void AutomaticLoopStopsAndStartsAgain()
        {
            var dmm = new ScpiInstrumentStandIn(Stream.Null) { DcVolts = 2.5 };
            using (var dev = Open(dmm, out _))
            {
                var data = (AgilentData)dev.Data;
                dev.AutomaticInterval = 0;
                dev.ThreadAutomaticStart();
                WaitFor(() => data.ValueHist.Count >= 1, 4000);
                dev.ThreadAutomaticStop();
                int reads = dmm.Commands.Count;
                Assert.True(Task.Run(() => dev.ThreadAutomaticStart()).Wait(3000), "second start hangs");
                WaitFor(() => dmm.Commands.Count > reads, 4000);
                dev.ThreadAutomaticStop();
                Assert.Equal(2.5, data.ValueAvg.Value, 6);
            }
        }

        [Fact]
        public void ControlsShowTheReading()
        {
            var dmm = new ScpiInstrumentStandIn(Stream.Null) { DcVolts = 3.3 };
            using (var dev = Open(dmm, out _))
            using (var monitor = new AgilentMonitorControl { Agilent = dev })
            using (var usingCtl = new Agilent_UsingControl { Agilent = dev })
            {
                dev.VoltageSet();
                dev.ValueRead();
                Assert.Equal(3.3, Field<DataValueText2Control>(monitor, "Dvt_Value").Value, 6);
                Assert.Equal(3.3, Field<DataValueText2Control>(usingCtl, "Dvt_Value").Value, 6);
                Assert.Equal("V", Field<DataValueText2Control>(usingCtl, "Dvt_ValueAvg").Unit);
            }
        }

        [Fact]
        public void SilentMeterGivesNotReadedNaN()
        {
            var dmm = new ScpiInstrumentStandIn(Stream.Null) { DcVolts = 1.0 };
            using (var dev = Open(dmm, out var line))
            {
                dev.ProtMaster.CommTimeout = 200;
                line.Mute = true;
                Assert.True(dev.ValueRead());
                var data = (AgilentData)dev.Data;
                Assert.True(double.IsNaN(data.ValueLast.Value));
                Assert.Equal(DeviceDataGroupStates.NotReaded, data.ValueLast.GroupState);
                Assert.Single(data.ValueHist);
            }
        }
    }
}
