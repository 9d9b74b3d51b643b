/*
 * Shows the RTU3 home screen and the strip test screen on one form. It checks that both get window
 * handles and that the strip screen's first status LED has an on image.
 */
using System.Windows.Forms;
using CommunicLib.Devices.DevicesHome.RTU3.Bout;
using CommunicLib.Devices.DevicesTest.StripTest;
using MiscLib.Components.StatusStripItems;
using Xunit;
using static CommunicLib.Tests.Core.Lines;

namespace CommunicLib.Tests.Devices
{
    public class SmallScreensTests
    {
        [Fact]
        public void DevicesHomeRtu3AndStripTestScreensOpenWithTheirImages()
        {
            using (var F = new Form())
            {
                var Rtu3 = new RTU3();
                var Strip = new StripTestControl();
                F.Controls.Add(Rtu3);
                F.Controls.Add(Strip);
                F.Show();
                Assert.True(Rtu3.IsHandleCreated && Strip.IsHandleCreated);
                // The LED item is looked up by name in the status strip's item collection.
                var Led = (StatusStripLedLabel)((StatusStrip)Find(Strip, "MainStatusStrip")).Items["Ssll_First"];
                Assert.NotNull(Led.OnImage);
            }
        }
    }
}
