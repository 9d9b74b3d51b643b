/*
 * Runs a product-monitor device and a monitor client against each other over UDP on the loopback
 * address. It checks that the monitor's requests come back with the device's values, through the
 * monitor's events and through its WinForms screens. One pair is shared by a whole test class, so
 * the device's counters and values carry over between tests, and each test compares against what
 * it reads at its start. A separate class opens its own device to time how quickly Close returns.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.DevicesTest.ComponentsTest.Controls;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.DevicesTest.ComponentsTest.Controls;
using CommunicLib.DevicesTest.ComponentsTest.Data;
using CommunicLib.DevicesTest.ProductMonitor;
using MiscLib.DataValue.Controls;
using StandIns;
using Xunit;
using static CommunicLib.Tests.Core.Lines;

namespace CommunicLib.Tests.Devices
{
    /// <summary>The product-monitor device serving on UDP 11011 and a monitor receiving on 11022, on 127.0.0.1.
    /// One pair for all the tests.</summary>
    public sealed class TestPMPair : IDisposable
    {
        public readonly TestPM_Device Dev = new TestPM_Device();
        public readonly TestPM_Monitor Mon = new TestPM_Monitor();

        /// <summary>
        /// The server and client are opened first and the client is pointed at the server's port
        /// 11011. It registers only once both report open, and the constructor then waits until the
        /// server lists exactly one client, so every test starts with a registered monitor.
        /// </summary>
        public TestPMPair()
        {
            Dev.PmsOpen();
            Mon.PmcOpen();
            Mon.PMClient.ServerEP = new IPEndPoint(IPAddress.Loopback, 11011);
            Assert.True(WaitFor(() => Dev.PMServer.IsOpen() && Mon.PMClient.IsOpen()));
            Mon.PMClient.Send_Register();
            Assert.True(WaitFor(() => Dev.PMServer.ListClientInfo.Count == 1));
        }

        /// <summary>
        /// The monitor is disposed before the device it talks to.
        /// </summary>
        public void Dispose()
        {
            Mon.Dispose();
            Dev.Dispose();
        }
    }

    /// <summary>
    /// xUnit builds one TestPMPair for all tests in this class and disposes it after the last one.
    /// </summary>
    public class TestPMTests : IClassFixture<TestPMPair>
    {
        private readonly TestPMPair P;
        public TestPMTests(TestPMPair Pair) { P = Pair; }

        [Fact]
        public void TestPM_MonitorReceivesTheValuesTheDeviceComputes()
        {
            {
                TestPM_Data_Master M = null; TestPM_Data_Text T = null; TestPM_Data_Led L = null;
                P.Mon.Event_TestDataMaster += X => M = X;
                P.Mon.Event_TestDataText += X => T = X;
                P.Mon.Event_TestDataLed += X => L = X;
                // The shared device keeps its values between tests, so the counter and LED are
                // read first and the results are compared against them.
                var D = (TestPM_Data)P.Dev.Data;
                double Led0 = D.Led.Value;
                int Count0 = D.Master.Counter;
                Assert.False(P.Mon.Text_Restart());
                // After a restart the text value is 1.0; waiting for it keeps the later reads from
                // racing the restart.
                Assert.True(WaitFor(() => T != null && T.Value == 1.0));
                Assert.False(P.Mon.Counter_Read());
                Assert.False(P.Mon.Text_Read());
                Assert.False(P.Mon.Led_Read());
                // All three answers must have arrived, and the text value must have moved on from
                // 1.0, before anything is compared.
                Assert.True(WaitFor(() => M != null && T.Value != 1.0 && L != null));
                Assert.Equal(D.Master.Counter, M.Counter);
                Assert.Equal(Count0 + 1, M.Counter);
                Assert.Equal(D.Master.Sec2Min, M.Sec2Min);
                // One read after the restart moves the text value from 1.0 to 1.02, checked to
                // nine decimals; the LED is expected to be 2 above its starting value.
                Assert.Equal(1.02, T.Value, 9);
                Assert.Equal(Led0 + 2, L.Value);
            }
        }

        [Fact]
        public void TestPM_SetupsAreReadThroughTheMonitor()
        {
            {
                var Got = new List<DeviceData_Setup>();
                // Setups arrive on the receive thread, so the list is locked while they are added.
                P.Mon.Event_Data_Setup += S => { lock (Got) Got.Add(S); };
                var Sun = ((TestPM_Data)P.Mon.Data).ListSetup[1];
                Sun.RAW = (short)1;                          // "On", as the setup screen's Write sets it
                Assert.False(P.Mon.Setup_Write(Sun));
                Sun.RAW = (short)0;                          // the reads answer from the device, not from the request
                Assert.False(P.Mon.SetupAll_Read());
                // The full read is expected to report two setups, the second being SunriseEnabled
                // with the value written above.
                Assert.True(WaitFor(() => Got.Count == 2));
                Assert.Equal("SunriseEnabled", Got[1].Name);
                Assert.Contains("[1] - On", Got[1].ToString());
                Assert.Equal(DeviceDataGroupStates.Readed, Got[1].GroupState);
                Got.Clear();
                Assert.False(P.Mon.Setup_Read(Sun));
                Assert.True(WaitFor(() => Got.Count == 1));
                Assert.Contains("[1] - On", Got[0].ToString());
            }
        }

        [Fact]
        public void TestPM_EmailGoesThroughTheSmtpHostAndTheResultComesBack()
        {
            using (var Smtp = new SmtpStandIn(25250))
            using (var Ctl = new TestPM_EmailControl())
            {
                // Reading Handle forces the control's window to be created before the control is
                // bound to the monitor; the variable itself is not used.
                var H = Ctl.Handle;
                Ctl.TestPM = P.Mon;
                Ctl.Buttons = true;
                Click(Ctl, "MainToolStrip", "Tsb_Request_Email");
                // The email result is polled for up to 5 s because it comes back on another
                // thread.
                Assert.True(WaitFor(() => Find(Ctl, "Txb_EmailCompleted").Text == "OK", 5000));
                Assert.Equal("developer@mail.example", Smtp.Messages[0].To[0]);
                Assert.Contains("ProductMonitorTest", Smtp.Messages[0].Data);
            }
        }

        [Fact]
        public void TestPM_EmailErrorIsReportedWhenNoSmtpHostAnswers()
        {
            {
                TestPM_Data_Email E = null;
                P.Mon.Event_Data_Email += X => E = X;
                Assert.False(P.Mon.Email_Send());
                Assert.True(WaitFor(() => E != null, 5000));
                Assert.NotEqual("OK", E.Result);
            }
        }

        [Fact]
        public void TestPM_ValueScreensShowWhatTheMonitorReceives()
        {
            using (var Cnt = new TestPM_ValueCounterControl())
            using (var Led = new TestPM_ValueLedControl())
            using (var Txt = new TestPM_ValueTextControl())
            {
                // Reading each Handle creates the controls' windows before they are bound to the
                // monitor.
                var H = Cnt.Handle; H = Led.Handle; H = Txt.Handle;
                // The screens start with Automatic on; its reads would move the values on while the test waits for them.
                foreach (Control C in new Control[] { Cnt, Led, Txt }) Field<ToolStripButton>(C, "Tstb_Automatic").Checked = false;
                Cnt.TestPM = P.Mon; Led.TestPM = P.Mon; Txt.TestPM = P.Mon;
                var D = (TestPM_Data)P.Dev.Data;
                Click(Txt, "ToolStripText2", "Tsb_Restart");
                Assert.True(WaitFor(() => ((DataValueSmallTextControl)Find(Txt, "Dvst_ValueView")).Value == 1.0));
                Click(Cnt, "Tls_Example", "Tsb_Refresh");
                Click(Led, "Tls_Example", "Tsb_Refresh");
                Click(Txt, "ToolStripText2", "Tsb_Refresh");
                // The LED screen shows the device's LED value as an int; requiring a positive
                // value keeps a screen still at 0 from matching a device that is also at 0.
                Assert.True(WaitFor(() => ((DataValueLedControl)Find(Led, "Dvl_Test2")).Value == (int)D.Led.Value && D.Led.Value > 0));
                // The text screen holds a float, so the expected 1.02 is cast to float before the
                // exact comparison.
                Assert.True(WaitFor(() => ((DataValueSmallTextControl)Find(Txt, "Dvst_ValueView")).Value == (float)1.02));
                // The counter screen must show the device master's timestamp.
                Assert.True(WaitFor(() => ((DataValueCounter2Control)Find(Cnt, "Dvc2_Test")).ValueDateTime == D.Master.DTS));

                ((ComboBox)Find(Txt, "Cmb_TextPosition1")).SelectedIndex = 1;
                // Index 1 of the position box is expected to set the first text view to Left.
                Assert.Equal(DataValueText2Control.TextPositions.Left, ((DataValueText2Control)Find(Txt, "Dvv_Value1")).TextPosition);
            }
        }

        [Fact]
        public void TestPM_SetupAllControlShowsTheReadSetups()
        {
            using (var Ctl = new SetupAllControl())
            {
                var H = Ctl.Handle;
                Ctl.TestDevice = P.Mon;
                Ctl.Buttons = true;
                var Status = ((StatusStrip)Find(Ctl, "ParameterStatusStrip")).Items["Tssl_UpdateDT"];
                Click(Ctl, "ParameterToolStrip", "Tsb_AllRead");
                // The status label is stamped with the update time, so once the read-all finishes
                // it must start with today's date.
                Assert.True(WaitFor(() => Status.Text.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"))));
            }
        }
    }

    /// <summary>Its own device on 11011, after the pair above is closed.</summary>
    public class TestPMOpenTests
    {
        [Fact]
        public void TestPM_OpenedDeviceClosesDuringItsFirstPause()
        {
            using (var Dev = new TestPM_Device())
            {
                // PmsOpen starts the server and Open starts the automatic thread; the short sleep
                // lets that thread reach its first pause before Close is timed.
                Dev.PmsOpen();
                Dev.Open();
                System.Threading.Thread.Sleep(300);     // the automatic thread has started
                var SW = System.Diagnostics.Stopwatch.StartNew();
                Dev.Close();
                // The automatic thread sees a Close made during its first 4 s pause (the server's thread
                // ends after its first 6 s).
                Assert.InRange(SW.ElapsedMilliseconds, 0, 7000);
            }
        }
    }
}
