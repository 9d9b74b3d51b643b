/*
 * Simulates a test device and, through TestPM_Monitor, drives a remote copy of it. On the device
 * side each read method changes the shared TestPM_Data in place and raises an event; PmsOpen
 * attaches a TestPM_Device_MonitorServer whose handlers send those records out, and requests
 * reaching that server are routed by RemoteRequest to the same methods. TestPM_Monitor overrides
 * those methods to send requests through its TestPM_MonitorClient, which feeds replies back into
 * the On... methods. Open starts a background thread that needs PMServer within 4 s.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Net.Mail;
using System.Threading;
using CommunicLib.BaseMonitor.Server;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.Mcu.McuSetup;
using CommunicLib.Devices.RTU;
using CommunicLib.DevicesTest.ComponentsTest.Data;
using CommunicLib.DevicesTest.ProductMonitor.Client;
using CommunicLib.DevicesTest.ProductMonitor.Server;
using MiscLib.Calendars;
using MiscLib.Email;
using MiscLib.FileLogs;

namespace CommunicLib.DevicesTest.ProductMonitor
    {

    public class TestPM_Device : RTU_Device, IDisposable
        {
        #region Private fields

        /// <summary>
        /// ThreadAutoExit is written by ThreadAutoStop and polled by the thread body after each
        /// sleep; the body resets it to false when it starts.
        /// </summary>
        private Thread ThreadAuto;
        private bool ThreadAutoExit;

        #endregion [Private fields]

        #region Event declarations

        /// <summary>
        /// Event On TestData Info received
        /// </summary>
        public event Delegate_TestPM_Data_Master Event_TestDataMaster;
        /// <summary>
        /// Event OnTestDataInfo
        /// </summary>
        /// <param name="ED">TestPM_Data_Master</param>
        protected internal virtual void OnTestDataMaster(TestPM_Data_Master ED)
            {
            Event_TestDataMaster?.Invoke(ED);
            }
        /// <summary>
        /// Increments the stored counter, stamps Sec2Min and DTS, and raises Event_TestDataMaster
        /// with the stored instance itself. Returns true whether or not Data is a TestPM_Data.
        /// </summary>
        public virtual bool Counter_Read()
            {
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                Info.Master.Counter++;
                // Second plus fractional milliseconds minus 30: at 45 s 500 ms this is 45 + 0.5 -
                // 30 = 15.5.
                Info.Master.Sec2Min = (DateTime.Now.Second + DateTime.Now.Millisecond / 1000.0) - 30.0;
                Info.Master.DTS = DateTime.Now;
                OnTestDataMaster(Info.Master);
                }
            return true;
            }


        /// <summary>
        /// Event On TestData Text received
        /// </summary>
        public event Delegate_TestPM_Data_Text Event_TestDataText;
        /// <summary>
        /// Event OnTestDataText
        /// </summary>
        /// <param name="DT">TestPM_Data_Text</param>
        protected internal void OnTestDataText(TestPM_Data_Text DT)
            {
            Event_TestDataText?.Invoke(DT);
            }
        public virtual bool Text_Read()
            {
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                // Grows by 2% per call from the 1.0 start, giving 1.02, then 1.0404, with no upper
                // limit; Text_Restart is the only reset.
                Info.Text.Value *= 1.02;
                Info.Text.DTS = DateTime.Now;
                OnTestDataText(Info.Text);
                }
            return true;
            }
        public virtual bool Text_Restart()
            {
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                // Restores the starting value and raises the same event a read would.
                Info.Text.Value = 1;
                Info.Text.DTS = DateTime.Now;
                OnTestDataText(Info.Text);
                }
            return true;
            }


        /// <summary>
        /// Event On TestData Led received
        /// </summary>
        public event Delegate_TestPM_Data_Led Event_TestDataLed;
        /// <summary>
        /// Event OnTestDataLed
        /// </summary>
        /// <param name="DLed">TestPM_Data_Led</param>
        protected internal void OnTestDataLed(TestPM_Data_Led DLed)
            {
            Event_TestDataLed?.Invoke(DLed);
            }
        public virtual bool Led_Read()
            {
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                // Steps 0, 2, ..., 100; the test is > 100, so 100 is still sent and the next call
                // goes to 102 and is reset to 0.
                Info.Led.Value += 2;
                if (Info.Led.Value > 100)
                    Info.Led.Value = 0;
                Info.Led.DTS = DateTime.Now;
                OnTestDataLed(Info.Led);
                }
            return true;
            }


        /// <summary>
        /// Event On Email Send
        /// </summary>
        public event Delegate_TestPM_Data_Email Event_Data_Email;
        /// <summary>
        /// Event On Email Send
        /// </summary>
        /// <param name="DEmail">TestPM_Data_Email</param>
        protected internal void OnTestDataEmail(TestPM_Data_Email DEmail)
            {
            Event_Data_Email?.Invoke(DEmail);
            }
        /// <summary>
        /// Stamps SendDTS and the recipient on the stored email record, then hands BigEmail a
        /// message whose body carries the current counter and its DTS in sortable format. No event
        /// is raised here; the record is broadcast only from Handler_SendCompleted.
        /// </summary>
        public virtual bool Email_Send()
            {
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                var email = Info.Email;
                email.SendDTS = DateTime.Now;
                email.RecipientTO = "developer@mail.example";

                using (var msg = new MailMessage())
                    {
                    msg.To.Add(new MailAddress(email.RecipientTO, "Developer"));
                    msg.Subject = "ProductMonitorTest";
                    msg.Body = string.Format("Test Counter={0} ({1:s})", Info.Master.Counter, Info.Master.DTS);
                    BigEmail.Send(msg);
                    //callback bude vykonany z BigEmail.Event_SendCompleted()
                    }
                }
            return true;
            }
        /// <summary>
        /// Subscribed to BigEmail in the constructor. DTS and ResultDTS both get the completion
        /// time, and Result holds the error message, or "OK" when e.Error is null; the event is
        /// raised directly instead of through OnTestDataEmail, with the same effect.
        /// </summary>
        private void Handler_SendCompleted(AsyncCompletedEventArgs e)
            {
            OnLog(FileLog_Levels.Info, string.Format("[TestPM] Handler SendCompleted {0}\n", e.Error));
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                var email = Info.Email;
                email.DTS = DateTime.Now;
                email.ResultDTS = DateTime.Now;
                email.Result = e.Error?.Message ?? "OK";
                Event_Data_Email?.Invoke(email);
                }
            }


        /// <summary>
        /// Read of Setup
        /// </summary>
        /// <param name="Setup">Setup actual state</param>
        /// <returns>true is Error</returns>
        public override bool Setup_Read(DeviceData_Setup Setup)
            {
            //prijmeme Setup z receiveru
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                // The passed setup is used only for its RegStart; the parameter is replaced by the
                // stored entry with that RegStart, so the stored object, not the caller's, is
                // marked Readed and passed to OnSetup.
                Setup = Info.ListSetup.Find(X => X.RegStart == Setup.RegStart);
                Setup.GroupStateNow(DeviceDataGroupStates.Readed);
                OnSetup(Setup);
                // Returns false once the stored entry is handled, per the true-is-error
                // convention; returns true when Data is not a TestPM_Data.
                return Setup != null ? false : true;
                }
            return true;
            }
        /// <summary>
        /// Reads every stored setup entry in list order; Result becomes true if any single read
        /// returns true, and stays false for an empty list or when Data is not a TestPM_Data.
        /// </summary>
        public override bool SetupAll_Read()
            {
            bool Result = false;
            //prijmeme Setup z receiveru
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                foreach (var I in Info.ListSetup)
                    {
                    if (Setup_Read(I))
                        Result = true;
                    }
                }
            return Result;
            }
        public override bool Setup_Write(DeviceData_Setup Setup)
            {
            OnLog(FileLog_Levels.Info, string.Format("[TestPM] Setup(W) S={0}\n", Setup));
            var Info = Data as TestPM_Data;
            if (Info != null)
                {
                // Only RAW is copied from the incoming setup onto the stored entry with the same
                // RegStart; that entry keeps its own caption, name and pairs, and no event is
                // raised.
                Info.ListSetup.Find(X => X.RegStart == Setup.RegStart).RAW = Setup.RAW;
                return Setup != null ? false : true;
                }
            return true;
            }

        /// <summary>
        /// Created in the constructor and disposed in Dispose.
        /// </summary>
        private BigEmailEngine BigEmail { get; set; }

        #endregion [Event declarations]

        #region Public properties

        //--- Public properties ----------------------------------------------------------
        public override DeviceData_Base Data { get; set; }

        /// <summary>
        /// TestPM_Device_MonitorServer
        /// </summary>
        public TestPM_Device_MonitorServer PMServer { get; set; }

        #endregion [Public properties]

        #region Events

        /// <summary>
        /// Event On Data Info sinquence received
        /// </summary>
        public event Delegate_TestPM_Data_Master Event_ExampleDataInfo;

        /// <summary>
        /// Event On Monitor TestData
        /// </summary>
        /// <param name="EDI">TestPM_Data_Master</param>
        private protected void OnTestDataMonitor(TestPM_Data_Master EDI)
            {
            Event_ExampleDataInfo?.Invoke(EDI);
            }

        #endregion [Events]

        #region Public menthods

        /// <summary>
        /// Starts only the background thread; the server is opened separately with PmsOpen, and
        /// PMServer must be set before the thread's first loop, about 4 s later.
        /// </summary>
        public void Open()
            {
            OnLog(FileLog_Levels.Info, "[TestPM] Open ...\n");
            ThreadAutoStart();
            }
        /// <summary>
        /// Stops the thread first, waiting for it to end, then closes the server if one exists.
        /// </summary>
        public virtual void Close()
            {
            ThreadAutoStop();
            PMServer?.Close();
            }
        //API

        /// <summary>
        /// Create and Open TestPM_Device_MonitorServer, Port is marked as=11011
        /// </summary>
        public void PmsOpen()
            {
            // TestPM is assigned in the initializer, so the server's handlers are subscribed
            // before Open starts listening.
            PMServer = new TestPM_Device_MonitorServer(11011)
                {
                LogLevel = FileLog_Levels.Info,
                TestPM = this
                };
            PMServer.Open();
            }
        #endregion

        #region Internal methods

        /// <summary>
        /// Receiver have received BMR: Base Monitoring Request
        /// </summary>
        /// <param name="DevR">TestPM_Device_Request</param>
        internal void RemoteRequest(TestPM_Device_Request DevR)
            {
            OnLog(FileLog_Levels.Info, string.Format("[TestDevice] RemoteRequest {0}\n", DevR));
            // The cast throws InvalidCastException if Data holds another type, and that exception
            // reaches the server's catch block.
            TestPM_Data Info = (TestPM_Data)Data;
            DeviceData_Setup SetupOne;
            // Each request type maps to the same-named local method, whose event then carries the
            // result back through the server. Setup requests whose RequestValue is not a
            // DeviceData_Setup are ignored, and an unknown type throws NotImplementedException.
            switch (DevR.RequestType)
                {
                case TestPM_Device_RequestTypes.Counter_Read:
                    Counter_Read();
                    break;
                case TestPM_Device_RequestTypes.Text_Read:
                    Text_Read();
                    break;
                case TestPM_Device_RequestTypes.Text_Restart:
                    Text_Restart();
                    break;
                case TestPM_Device_RequestTypes.Led_Read:
                    Led_Read();
                    break;
                case TestPM_Device_RequestTypes.Email_Send:
                    Email_Send();
                    break;
                case TestPM_Device_RequestTypes.SetupOne_Read:
                    SetupOne = DevR.RequestValue as DeviceData_Setup;
                    if (SetupOne != null)
                        {
                        Setup_Read(SetupOne);
                        }
                    break;
                case TestPM_Device_RequestTypes.SetupAll_Read:
                    SetupAll_Read();
                    break;
                case TestPM_Device_RequestTypes.SetupOne_Write:
                    var SetupOneEx = DevR.RequestValue as DeviceData_Setup;
                    if (SetupOneEx != null)
                        {
                        Setup_Write(SetupOneEx);
                        }
                    break;
                default:
                    throw new NotImplementedException(string.Format("TestPM.Device:RemoteRequest NotImplemented Type={0}", DevR.RequestType));
                }
            }
        /// <summary>
        /// Takes today's UTC date and two fixed values logged as GPS, gets rise and set values from
        /// Sunriset.SunriseSunset, treats them as hours after UTC midnight of that date, converts
        /// both to the named zone and logs them. FindSystemTimeZoneById throws
        /// TimeZoneNotFoundException when the ID is not known on the machine, and it is not caught
        /// here.
        /// </summary>
        internal void Test_Compute()
            {
            var utcDate = DateTime.UtcNow.Date;
            double ZemMernaSirka = 48.648232;
            double ZemMernaDlzka = 21.2992722;
            var tzCentralEurope = TimeZoneInfo.FindSystemTimeZoneById("Central Europe Standard Time");

            Sunriset.SunriseSunset(utcDate.Year, utcDate.Month, utcDate.Day, ZemMernaSirka, ZemMernaDlzka, out double rise, out double set);

            var riseDT = TimeZoneInfo.ConvertTimeFromUtc(utcDate.AddHours(rise), tzCentralEurope);
            var setDT  = TimeZoneInfo.ConvertTimeFromUtc(utcDate.AddHours(set), tzCentralEurope);
            OnLog(FileLog_Levels.Info, string.Format("[Test] DT={0:s} GPS={1},{2} {3:s} {4:s}\n", utcDate, ZemMernaSirka, ZemMernaDlzka, riseDT, setDT));
            }

        #endregion


        #region Constructors
        /// <summary>
        /// Set by the auto thread on its first pass so PMServer.ApplicationName is assigned once
        /// per instance; neither Close nor a later Open resets it.
        /// </summary>
        private bool ConfigReaded = false;
        /// <summary>
        /// Every instance, TestPM_Monitor included, gets fresh TestPM_Data and its own
        /// BigEmailEngine, with the completion handler subscribed before any Email_Send can run.
        /// </summary>
        public TestPM_Device()
            {
            Data = new TestPM_Data();
            BigEmail = new BigEmailEngine();
            BigEmail.Event_SendCompleted += Handler_SendCompleted;
            }


        /// <summary>
        /// Dispose must be implemented
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
            {
            // Close stops the thread and closes the server (on a TestPM_Monitor the override also
            // closes the client); the server and email engine are then disposed before the base
            // class runs.
            if (disposing)
                {
                Close();
                PMServer?.Dispose();
                BigEmail.Dispose();
                }
            base.Dispose(disposing);
            }
        #endregion

        #region Private methods

        private void ThreadAutoStart()
            {
            OnLog(FileLog_Levels.Info, "[TestPM] ThreadAutoStart ...\n");
            try
                {
                // Invariant culture makes numbers and dates formatted on this thread independent
                // of the machine's locale.
                ThreadAuto = new Thread(ThreadAutoBody)
                    {
                    CurrentCulture = CultureInfo.InvariantCulture,
                    CurrentUICulture = CultureInfo.InvariantCulture,
                    };
                ThreadAuto.Start();
                OnLog(FileLog_Levels.Info, "[TestPM] ThreadAutoStart Started ...\n");
                }
            catch (Exception e)
                {
                OnLog(FileLog_Levels.Error, string.Format("[TestPM] ThreadAutoStart ExType={0} Ex={1}\n", e.GetType(), e.Message));
                ThreadAuto.Abort();
                }
            }
        /// <summary>
        /// Raises the exit flag and spins until the thread ends; the body checks the flag only
        /// after each 500 ms sleep, or after the initial 4 s, and once 15 s pass the thread is
        /// aborted. If no thread was ever started, the loop exits at once.
        /// </summary>
        private void ThreadAutoStop()
            {
            Stopwatch SW = new Stopwatch();
            SW.Start();
            OnLog(FileLog_Levels.Info, "[TestPM] ThreadAutoStop ...\n");
            ThreadAutoExit = true;
            while (ThreadAuto?.IsAlive == true)
                {
                if (SW.ElapsedMilliseconds > 15000)
                    {
                    ThreadAuto.Abort();
                    }
                }
            }
        /// <summary>
        /// Both stopwatches start before the 4 s sleep, so the first Test_Compute runs about 10 s
        /// after the thread starts, not 14; with 500 ms ticks, later runs are at least 10 s apart
        /// and the log line at least 60 s apart.
        /// </summary>
        private void ThreadAutoBody()
            {
            OnLog(FileLog_Levels.Info, "[TestPM] ThreadAutoBody Start ...\n");
            Stopwatch SW = Stopwatch.StartNew();
            Stopwatch SWTest = Stopwatch.StartNew();
            ThreadAutoExit = false;
            Thread.Sleep(4000);
            do
                {
                // PMServer is used on the first pass, so it must be set by then.
                if (!ConfigReaded)
                    {
                    PMServer.ApplicationName = "TestPM";
                    ConfigReaded = true;
                    }
                if (SWTest.ElapsedMilliseconds >= 10000)
                    {
                    SWTest.Restart();
                    Test_Compute();
                    }
                if (SW.ElapsedMilliseconds >= 60000)
                    {
                    SW.Restart();
                    OnLog(FileLog_Levels.Info, "[TestPM] ThreadAutoBody LogSW ...\n");
                    }
                Thread.Sleep(500);
                }
            while (!ThreadAutoExit);
            OnLog(FileLog_Levels.Info, "[TestPM] ThreadAutoBody Exit ...\n");
            }
        #endregion

        }

    /// <summary>
    /// Monitor-side proxy: every read, email and setup call becomes a TestPM_Device_Request sent
    /// through PMClient, and results come back as events raised when the client receives the
    /// device's data. Each override returns what PMClient.Send returns, not the outcome on the
    /// device, and PmcOpen must run before these calls.
    /// </summary>
    public class TestPM_Monitor : TestPM_Device
        {
        /// <summary>
        /// Receiver
        /// </summary>
        public TestPM_MonitorClient PMClient { get; set; }
        /// <summary>
        /// Create TestPM_MonitorClient, Port=11022
        /// </summary>
        public void PmcOpen()
            {
            // Setting Device to this lets the client route received records into this instance's
            // On... methods.
            PMClient = new TestPM_MonitorClient(11022)
                {
                LogLevel = FileLog_Levels.Info,
                Device = this,
                };
            PMClient.Open();
            }
        //close all sockets
        public override void Close()
            {
            // The client is closed before the base class stops the thread and closes any server.
            PMClient?.Close();
            base.Close();
            }

        #region Monitoring methods

        public override bool Counter_Read()
            {
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.Counter_Read,
                };
            return PMClient.Send(DevR);
            }

        public override bool Text_Read()
            {
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.Text_Read,
                };
            return PMClient.Send(DevR);
            }
        public override bool Text_Restart()
            {
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.Text_Restart,
                };
            return PMClient.Send(DevR);
            }

        public override bool Led_Read()
            {
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.Led_Read,
                };
            return PMClient.Send(DevR);
            }

        public override bool Email_Send()
            {
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.Email_Send,
                };
            return PMClient.Send(DevR);
            }

        public override bool Setup_Read(DeviceData_Setup Setup)
            {
            // Channel and RequestValue both carry the setup; the device side uses RequestValue and
            // looks up its stored entry by RegStart.
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.SetupOne_Read,
                Channel = Setup.RegStart,
                RequestValue = Setup,
                };
            return PMClient.Send(DevR);
            }
        public override bool SetupAll_Read()
            {
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.SetupAll_Read,
                };
            return PMClient.Send(DevR);
            }

        public override bool Setup_Write(DeviceData_Setup Setup)
            {
            // Channel is left at 0; the device copies RAW from RequestValue onto its entry with
            // the same RegStart.
            TestPM_Device_Request DevR = new TestPM_Device_Request()
                {
                RequestType = TestPM_Device_RequestTypes.SetupOne_Write,
                RequestValue = Setup,
                };
            return PMClient.Send(DevR);
            }

        #endregion
        #region Constructors
        public TestPM_Monitor()
            {
            // Monitor instances log at Trace, unlike the Info level set on the client and server.
            LogLevel = FileLog_Levels.Trace;
            }
        #endregion
        }
    }
