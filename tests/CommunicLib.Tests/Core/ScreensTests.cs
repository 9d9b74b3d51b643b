/*
 * Opens the library's core forms and controls and checks that their icons, tool strip images and
 * picture box images load. It also checks that a data group yields a state image for each of three
 * states. The forms are shown so that their handles are created before the checks, and using
 * blocks dispose them.
 */
using System.Linq;
using System.Windows.Forms;
using CommunicLib.BaseMonitor.BaseMonitorClient;
using CommunicLib.Connections;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.ModbusGeneric;
using CommunicLib.Devices.ModbusGeneric.Controls;
using CommunicLib.Protocols.Modbus;
using CommunicLib.Protocols.Xmodem.XmodemMaster;
using Xunit;

namespace CommunicLib.Tests.Core
{
    public class ScreensTests
    {
        /// <summary>
        /// Searches the items of every top-level ToolStrip of the control by name. First throws if
        /// none matches, which fails the test.
        /// </summary>
        private static ToolStripItem Item(Control c, string name) =>
            c.Controls.OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).First(i => i.Name == name);

        [Fact]
        public void CoreScreensOpenWithTheirImages()
        {
            using (var xmodem = new XmodemMasterForm())
            using (var options = new SerialConnFormOptions())
            using (var setup = new LineConn_Setup_Form())
            using (var host = new Form())
            {
                var frames = new ModbusFrameControl();
                var generic = new ModbusGenericRtuMasterControl();
                var server = new BaseMonitorClientOptionConnectionControl();
                // The two SConn controls are only added and shown; none of their images is
                // checked.
                host.Controls.AddRange(new Control[] { frames, generic, server, new SConnControlSetup(), new SConnControlBurst() });
                foreach (Form f in new Form[] { xmodem, options, setup, host }) f.Show();
                Assert.NotNull(xmodem.Icon);
                Assert.NotNull(options.Icon);
                Assert.NotNull(Item(frames, "Tsb_GridInit").Image);
                Assert.NotNull(Item(generic, "Tsb_Read").Image);
                Assert.NotNull(((PictureBox)generic.Controls.Find("Pic_SlaveAddr", true)[0]).Image);
                Assert.NotNull(((PictureBox)server.Controls.Find("Pic_ServerEPError", true)[0]).Image);
            }
        }

        [Fact]
        public void GroupStateImagesComeFromTheLibraryResources()
        {
            var group = new ModbusGenericData_ReadData();
            foreach (var state in new[] { DeviceDataGroupStates.Readed, DeviceDataGroupStates.NotReaded, DeviceDataGroupStates.Unknown })
            {
                // Each state is set before StateImage is read, and the image must be non-null for
                // all three states.
                group.GroupStateNow(state);
                Assert.NotNull(group.StateImage);
            }
        }
    }
}
