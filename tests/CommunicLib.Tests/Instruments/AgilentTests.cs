using System.Threading.Tasks;
using CommunicLib.Devices.Agilent;
using CommunicLib.Devices.Agilent.Data;
using CommunicLib.Devices.BaseData;
using CommunicLib.Tests.Core;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;
using static CommunicLib.Tests.Instruments.InstrumentLines;

namespace CommunicLib.Tests.Instruments
{
    public class AgilentTests
    {
        [Fact]
        public void InitVoltageAndRead()
        {
            using (var dmm = new ScpiInstrumentStandIn { DcVolts = 1.2345 })
            using (var pty = new PtyBridge(dmm.Port))
            using (var dev = OpenSerial(new Agilent_Device(), pty))
            {
                dev.CommandRst();
                dev.CommandCls();
                dev.CommandRemote();
                dev.VoltageSet();
                // ValueRead returns false when the read succeeds; the lost-reply test below shows
                // it returning true on failure.
                Assert.False(dev.ValueRead());
                var data = (AgilentData)dev.Data;
                Assert.Equal(1.2345, data.ValueLast.Value, 6);
                Assert.Equal("V", data.Unit);
                Assert.Equal(DeviceDataGroupStates.Readed, data.ValueLast.GroupState);
                // Commands keeps every line in the order it was sent: VoltageSet produced
                // CONF:VOLT:DC AUTO and ValueRead produced READ?.
                Assert.Equal(new[] { "*RST", "*CLS", "SYST:REM", "CONF:VOLT:DC AUTO", "READ?" }, dmm.Commands);
                Assert.True(dmm.Remote);
            }
        }

        [Fact]
        public void CurrentReadStartsAFreshHistory()
        {
            using (var dmm = new ScpiInstrumentStandIn { DcVolts = 5.0, DcAmps = -0.0125 })
            using (var pty = new PtyBridge(dmm.Port))
            using (var dev = OpenSerial(new Agilent_Device(), pty))
            {
                // This first read happens in voltage mode. After CurrentSet only the current
                // reading is left in ValueHist, so switching the quantity starts an empty history.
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
            using (var dmm = new ScpiInstrumentStandIn { DcVolts = 2.5 })
            using (var pty = new PtyBridge(dmm.Port))
            using (var dev = OpenSerial(new Agilent_Device(), pty))
            {
                var data = (AgilentData)dev.Data;
                // An interval of 0 makes the loop read back to back, which keeps the waits below
                // short.
                dev.AutomaticInterval = 0;
                dev.ThreadAutomaticStart();
                Assert.True(WaitFor(() => data.ValueHist.Count >= 1, 4000));
                dev.ThreadAutomaticStop();
                // This snapshot of the command count lets the next wait pass only when new reads
                // arrive after the restart.
                int reads = dmm.Commands.Count;
                // Running the start on a task with a 3 s wait turns a hanging restart into a
                // failed assertion instead of a blocked test run.
                Assert.True(Task.Run(() => dev.ThreadAutomaticStart()).Wait(3000), "second start hangs");
                Assert.True(WaitFor(() => dmm.Commands.Count > reads, 4000));
                dev.ThreadAutomaticStop();
                // Every reading is 2.5, so the average across both runs must also be 2.5.
                Assert.Equal(2.5, data.ValueAvg.Value, 6);
            }
        }

        [Fact]
        public void ControlsShowTheReading()
        {
            using (var dmm = new ScpiInstrumentStandIn { DcVolts = 3.3 })
            using (var pty = new PtyBridge(dmm.Port))
            using (var dev = new Agilent_Device())
            using (var monitor = new AgilentMonitorControl { Agilent = dev })
            using (var usingCtl = new Agilent_UsingControl { Agilent = dev })
            {
                // Both controls are bound to the device before the line opens, and they update
                // from the device's reads.
                OpenSerial(dev, pty);
                dev.VoltageSet();
                dev.ValueRead();
                Assert.Equal(3.3, Field<DataValueText2Control>(monitor, "Dvt_Value").Value, 6);
                Assert.Equal(3.3, Field<DataValueText2Control>(usingCtl, "Dvt_Value").Value, 6);
                Assert.Equal("V", Field<DataValueText2Control>(usingCtl, "Dvt_ValueAvg").Unit);
                dmm.DcVolts = 4.5;
                Click(monitor, "Tsb_Read_Click");     // "Read?"
                Assert.Equal(4.5, Field<DataValueText2Control>(monitor, "Dvt_Value").Value, 6);
            }
        }

        [Fact]
        public void LostReplyGivesNotReadedNaN()
        {
            using (var dmm = new ScpiInstrumentStandIn { DcVolts = 1.0 })
            using (var pty = new PtyBridge(dmm.Port))
            using (var dev = OpenSerial(new Agilent_Device(), pty, pump: false))
            {
                // A 200 ms timeout keeps the failing read short.
                dev.ProtMaster.CommTimeout = 200;
                Assert.True(dev.ValueRead());
                var data = (AgilentData)dev.Data;
                // The failed read still appends one entry to the history, holding NaN and marked
                // NotReaded.
                Assert.True(double.IsNaN(data.ValueLast.Value));
                Assert.Equal(DeviceDataGroupStates.NotReaded, data.ValueLast.GroupState);
                Assert.Single(data.ValueHist);
            }
        }
    }
}
