/*
 * Tests RTU screens that work on any RTU device. The first test reads MCU application info, RTC
 * calibration and bus power of a FAT5 device through one MCU screen and checks the formatted text.
 * The second test only creates other screens and child controls on a DoorBell device that is not
 * attached to any slave. It checks that their handles are created and their state image lists are
 * filled.
 */
using System.Windows.Forms;
using CommunicLib.Devices.DoorBell;
using CommunicLib.Devices.FAT5;
using CommunicLib.Devices.Mcu.McuAvrCsr;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.Mcu.McuRttCal;
using CommunicLib.Devices.Mcu.McuStmApp;
using CommunicLib.Devices.Mcu.McuStmCsr;
using CommunicLib.Devices.RTU.Ain.Controls;
using CommunicLib.Devices.RTU.Dallas.Controls;
using CommunicLib.Devices.RTU.Display.Controls;
using CommunicLib.Devices.RTU.Hart.Controls;
using CommunicLib.Devices.RTU.McuStm.Controls;
using CommunicLib.Devices.RTU.Modem.Controls;
using CommunicLib.Tests.Core;
using Xunit;

namespace CommunicLib.Tests.Rtu
{
    public class GenericScreensTests
    {
        [Fact]
        public void McuScreenShowsMcuInfoCalibrationAndBusPowerOfAnRtu1Device()
        {
            using (var L = new RtuLine(new FAT5_Device { CommAddr = 7 }, null))
            {
                // The MCU application block starts at register 1024. The test expects the version
                // word 0x0105 to show as "V1.05", 3300 as "3 300 mV" with a space as group
                // separator, and 0x55 as the reset-source text.
                ushort[] App = { 4, 0x0105, 0x55, 3300, 25, 5000, 1200, 9 };
                System.Array.Copy(App, 0, L.Slave.Holding, 1024, App.Length);
                // 0xFFF6 as a signed 16-bit value is -10, the RTC calibration shown.
                L.Slave.Holding[1048] = 0xFFF6;
                L.Slave.Holding[1200] = 2400;
                var View = RtuLine.Open(new Rtu_McuStmControl { RtuDevice = L.Device });

                // A single click reads all the MCU groups; the views are then checked once the bus
                // voltage text appears.
                Lines.Click(View, "Tsb_McuAllRead_Click");
                Assert.True(Lines.WaitFor(() => Lines.Field<TextBox>(View, "Txb_BUS_Vcc").Text == "2400 mV"));
                var App2 = Lines.Field<DeviceData_McuStmAppControl>(View, "McuStmAppView");
                Assert.Equal("V1.05", Lines.Field<TextBox>(App2, "Txb_Version").Text);
                Assert.Equal("3 300 mV", Lines.Field<TextBox>(App2, "Txb_MCU_Vdd").Text);
                Assert.Equal(" WWDG SFT PIN", Lines.Field<TextBox>(App2, "Txb_MCU_SR").Text);
                var Rtt = Lines.Field<DeviceData_McuRttCalControl>(View, "McuRttCalView");
                Assert.Equal("-10", Lines.Field<TextBox>(Rtt, "Txb_RtcCal").Text);
            }
        }

        [Fact]
        public void ScreensOfGroupsNoDeviceHereReadOpenWithTheirImages()
        {
            // No slave is attached: these checks only need the controls to build without any data.
            using (var Dev = new DoorBell_Device())
            {
                RtuLine.Open(new Rtu_ModemControl { RtuDevice = Dev });
                RtuLine.Open(new Rtu_DisplayControl { RtuDevice = Dev });
                RtuLine.Open(new Rtu_DallasAllControl { RtuDevice = Dev });
                var Hart = RtuLine.Open(new Rtu_HartAllControl { RtuDevice = Dev });
                Assert.Equal(4, Lines.Field<ImageList>(Hart, "Iml_State").Images.Count);
                // The single HART view carries 10 state images, against 4 in the all-channels
                // view.
                Assert.Equal(10, Lines.Field<ImageList>(new Rtu_HartOneControl(), "Iml_State").Images.Count);
                foreach (Control C in new Control[] { new Rtu_AinOneControl(), new DeviceData_McuRttControl(), new DeviceData_McuAvrCsrControl(),
                                                      new DeviceData_McuStmCsrControl(), new DeviceData_McuPIDControl() })
                    Assert.NotEqual(System.IntPtr.Zero, C.Handle);
            }
        }
    }
}
