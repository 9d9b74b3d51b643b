using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Dalretra1.Controls;
using CommunicLib.Devices.Dalretra1.Data;
using CommunicLib.Devices.Dalretra3;
using CommunicLib.Devices.Dalretra3.Controls;
using CommunicLib.Devices.Dalretra3.Data;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.RTU.Dallas.Controls;
using CommunicLib.Devices.RTU.McuStm.Controls;
using CommunicLib.Devices.RTU1.Test;
using CommunicLib.Devices.RTU3.Bout.Controls;
using CommunicLib.Devices.Telridor;
using CommunicLib.Devices.Telridor.Controls;
using CommunicLib.Devices.Telridor.Data;
using CommunicLib.Tests.Core;
using Xunit;

namespace CommunicLib.Tests.Telridor
{
    /// <summary>The other screens of the jobs, bound as the code binds them, show what their device read.</summary>
    public class ScreensTests
    {
        private static DeviceData_SetupOneControl SetupOne(Control Screen, DeviceData_Setup Setup)
        {
            // Screens name their setup panel differently, so all three names are searched,
            // recursively; First throws when no row's Setup equals the given entry.
            return Screen.Controls.Find("PanelSetup", true).Concat(Screen.Controls.Find("Pnl_Setup", true)).Concat(Screen.Controls.Find("Pnl_Params", true))
                .SelectMany(P => P.Controls.OfType<DeviceData_SetupOneControl>()).First(R => R.Setup == Setup);
        }

        private static string SetupRow(Control Screen, DeviceData_Setup Setup)
        {
            return Lines.Find<TextBox>(SetupOne(Screen, Setup), "Txb_Value").Text;
        }

        private static string StatusText(Control Screen, string Item)
        {
            // Tool strip items are not controls, so Controls.Find cannot reach them and the
            // private field is read instead; a wrong name ends in a NullReferenceException.
            return ((ToolStripItem)Screen.GetType().GetField(Item, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Screen)).Text;
        }

        [Fact]
        public void TelridorSetupAndTestScreens()
        {
            using (var S = Rig.Slave())
            {
                S.Holding[33] = 215;                                   // TEMP_CONST_WANTED
                S.Holding[65] = 30;                                    // Dallas interval
                var D = new Telridor_Device();
                D.ConnectionSetup(Rig.Setup(S));
                using (var Setup = new Telridor_SetupAllControl())
                using (var Test = new Rtu1_TestControl())
                using (var Dallas = new Rtu_DallasAllControl())
                {
                    // The screens are bound before ConnectionOpen, so the test screen's Send
                    // button must become enabled on its own once the line is up.
                    Setup.Telridor = D; Test.Telridor = D; Dallas.RtuDevice = D;
                    Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                    Assert.True(Lines.WaitFor(() => Lines.Find<Button>(Test, "Btn_Send").Enabled, 8000));
                    var Row = ((TelridorData)D.Data).ListSetup.First(X => X.RegStart == 33);
                    Assert.False(D.Setup_Read(Row));
                    Assert.Equal("215", SetupRow(Setup, Row));
                    // Clearing the value box and clicking Write leaves register 33 at 215: a blank
                    // entry writes no new value.
                    Lines.Find<TextBox>(SetupOne(Setup, Row), "Txb_Value").Text = "";
                    Lines.Click(SetupOne(Setup, Row), "Btn_Write_Click");
                    Assert.Equal(215, S.Holding[33]);
                    Assert.False(D.DallasSetup_Read());
                    Assert.Equal("30", Lines.Find<TextBox>(Dallas, "Txb_SensInterval").Text);
                }
                D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra1FanAndSetupScreens()
        {
            using (var S = Rig.Slave())
            {
                Rig.U32(S.Holding, 512, 3000);                         // Fan PID Ts
                S.Holding[33] = 65;                                    // BALLAST_TEMP_MAX
                var D = new Dalretra1_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                using (var Fan = new Dalretra_InvFanControl())
                using (var Setup = new Dalretra_SetupAllControl())
                {
                    Fan.Dalretra = D; Setup.Dalretra = D;
                    // The toolbar read runs through the screen's own handler and fills Txb_Ts
                    // before it returns, so no wait is needed.
                    Lines.Click(Fan, "Tsb_InvFanRead_Click");
                    Assert.Equal("3000", Lines.Find<TextBox>(Fan, "Txb_Ts").Text);
                    var Row = ((Dalretra1Data)D.Data).ListSetup.First(X => X.RegStart == 33);
                    Assert.False(D.Setup_Read(Row));
                    Assert.Equal("65", SetupRow(Setup, Row));
                }
                D.ConnectionClose();
            }
        }

        [Fact]
        public void Dalretra3BallastSetupAndOutputScreens()
        {
            using (var S = Rig.Slave())
            {
                S.Holding[0x0E85] = 3;                                 // Ballast TaskState
                S.Holding[0x0E86] = 60;                                // Ballast TempMax
                S.Holding[0x403] = 3300;                               // MCU Vdd
                var D = new Dalretra3_Device();
                D.ConnectionSetup(Rig.Setup(S));
                Assert.False(D.ConnectionOpen()); Assert.True(Lines.WaitFor(D.ConnectionIsOpen, 8000));
                using (var Ballast = new Dalretra3_BallastControl())
                using (var Setup = new Dalretra3_SetupAllControl())
                using (var Bout = new Rtu3_BoutAllControl())
                using (var Mcu = new Rtu_McuStmControl())
                {
                    Ballast.Dalretra = D; Setup.Dalretra = D; Bout.RtuDevice = D; Mcu.RtuDevice = D;
                    Assert.False(D.Ballast_Setup_Read());
                    Assert.Equal("3", Lines.Find<TextBox>(Ballast, "Txb_TaskState").Text);
                    // This row is picked by name, the rows in the tests above by register number.
                    var Row = ((Dalretra3Data)D.Data).ListSetup.First(X => X.Name == "BALLAST_TEMP_MAX");
                    Assert.False(D.Setup_Read(Row));
                    Assert.Equal("60", SetupRow(Setup, Row));
                    Assert.False(D.BoutOne_AutoSetup_Read(1));
                    // The status label names the output that was read, here output 1.
                    Assert.Equal("AutoSetup #1", StatusText(Bout, "Tssl_BoutAutoSetup"));
                    Assert.False(D.McuStmApp_Read());
                    // The 3300 from register 0x403 is shown with a space between the thousands and
                    // a mV unit.
                    Assert.Equal("3 300 mV", Lines.Find<TextBox>(Mcu, "Txb_MCU_Vdd").Text);
                }
                D.ConnectionClose();
            }
        }
    }
}
