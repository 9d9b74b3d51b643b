using System.Windows.Forms;
using CommunicLib.Devices.Eag3;
using CommunicLib.Devices.Eag3.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;

namespace CommunicLib.Tests.Instruments
{
    public class Eag3Tests
    {
        [Fact]
        public void ReadsAndSetsTheTemperature()
        {
            using (var eag = new Eag3StandIn())
            using (var dev = new Eag3_Device())
            {
                Attach(dev, eag.Port);
                Assert.False(dev.MonitorRead());
                Assert.False(dev.TempWrite(37));
                Assert.True(WaitFor(() => eag.Temperature == 37, 2000));
                // MonitorRead sends "11", and TempWrite(37) sends "3 37".
                Assert.Equal(new[] { "11", "3 37" }, eag.Commands);
            }
        }

        [Fact]
        public void MainControlButtonsSend()
        {
            using (var eag = new Eag3StandIn())
            using (var dev = new Eag3_Device())
            using (var main = new Eag3_Main_Control { Eag3 = dev, Buttons = true })
            {
                Attach(dev, eag.Port);
                // The monitor control is a child of the main control and is reached through its
                // field.
                var monitor = Field<Eag3_Monitor_Control>(main, "Eag3_Monitor");
                Field<ToolStripButton>(monitor, "Tsb_MonitorRead").PerformClick();
                Field<ToolStripButton>(monitor, "Tsb_TempSet").PerformClick();
                Assert.True(WaitFor(() => eag.Temperature == 40, 2000));
                Assert.Equal(1, eag.Reads);
            }
        }
    }
}
