/*
 * Reads sixteen digital inputs from the device and shows each as an LED, either on demand or on a
 * timer. Reads call the device's Monitor_Read, and results come back through its Event_Monitor
 * event, which the EVRIVIK2201 setter subscribes to; the handler draws them on the UI thread. The
 * manual read and the timer tick share _ReadLock, so only one of them calls Monitor_Read at a
 * time. The device must be assigned before any read, because both paths dereference it.
 */
using System;
using CommunicLib.Devices.EVRIVIK2201.Data;
using System.Threading.Tasks;

namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
    public partial class EVRIVIK2201_Monitor_Control : BaseUserControl, ISCT2201Control
    {
        #region EVRIVIK2201 속성
        private EVRIVIK2201_Device _EVRIVIK2201 = null;
        public EVRIVIK2201_Device EVRIVIK2201
        {
            get
            {
                return _EVRIVIK2201;
            }
            // Subscribing here is what connects read results to the display; assigning null stores
            // null without subscribing.
            set
            {
                _EVRIVIK2201 = value;
                if (value != null)
                {
                    value.Event_Monitor += Handler_EVRIVIK2201_Monitor;
                }
            }
        }
        #endregion
        #region Compo 속성 차단
        /// <summary>
        /// Turns the whole toolbar on or off along with the base flag, so no read can be started
        /// while the base control disables its buttons.
        /// </summary>
        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                base.Buttons = value;
                Tls_Monitor.Enabled = value;

                Tsb_MonitorRead.Enabled = value;
            }
        }
        #endregion

        #region EVRIVIK2201 Data 표시
        private void Data_Clear()
        {
        }
        #endregion
        #region Monitor
        private readonly object _ReadLock = new object();
        /// <summary>
        /// Runs on a thread-pool thread; while it holds the lock, a timer tick skips its read
        /// instead of overlapping this one.
        /// </summary>
        private void MonitorRead()
        {
            CommStart(Tls_Monitor);
            lock (_ReadLock)
            {
                EVRIVIK2201.Monitor_Read();
            }
            CommEnd(Tls_Monitor);
        }
        private void Handler_EVRIVIK2201_Monitor(EVRIVIK2201Data_Monitor DM)
        {
            // The event may be raised off the UI thread; BeginInvoke re-runs this method on the UI
            // thread without blocking the caller.
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => Handler_EVRIVIK2201_Monitor(DM)));
                return;
            }
            // Each input flag becomes 1 (on) or 0 (off) for its LED; for example, DI7 true sets
            // Dvl_DI7.Value to 1.
            Dvl_DI7.Value = (DM.DI7 ? 1 : 0);
            Dvl_DI6.Value = (DM.DI6 ? 1 : 0);
            Dvl_DI5.Value = (DM.DI5 ? 1 : 0);
            Dvl_DI4.Value = (DM.DI4 ? 1 : 0);
            Dvl_DI3.Value = (DM.DI3 ? 1 : 0);
            Dvl_DI2.Value = (DM.DI2 ? 1 : 0);
            Dvl_DI1.Value = (DM.DI1 ? 1 : 0);
            Dvl_DI0.Value = (DM.DI0 ? 1 : 0);

            Dvl_DI15.Value = (DM.DI15 ? 1 : 0);
            Dvl_DI14.Value = (DM.DI14 ? 1 : 0);
            Dvl_DI13.Value = (DM.DI13 ? 1 : 0);
            Dvl_DI12.Value = (DM.DI12 ? 1 : 0);
            Dvl_DI11.Value = (DM.DI11 ? 1 : 0);
            Dvl_DI10.Value = (DM.DI10 ? 1 : 0);
            Dvl_DI9.Value = (DM.DI9 ? 1 : 0);
            Dvl_DI8.Value = (DM.DI8 ? 1 : 0);

            Tssl_LastReadDT.Text = DM.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
            Tsb_MonitorRead.Enabled = true;
        }
        #endregion

        #region Initial
        public EVRIVIK2201_Monitor_Control()
        {
            InitializeComponent();
            Data_Clear();
        }
        #endregion
        #region 주기적 실행
        private void Tmr_Automatic_Tick(object sender, EventArgs e)
        {
            // TryEnter returns at once if a manual read holds the lock, so this tick is dropped
            // rather than queued.
            if (!System.Threading.Monitor.TryEnter(_ReadLock))
            {
                return;
            }
            try
            {
                EVRIVIK2201.Monitor_Read();
            }
            finally
            {
                System.Threading.Monitor.Exit(_ReadLock);
            }
        }
        private void Pes_Auto_OnHandler()
        {
            EVRIVIK2201.Monitor_Read();
        }
        #endregion
        #region Tls_Monitor 버튼 클릭
        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Task.Run keeps the blocking read off the UI thread.
            Task.Run(() => MonitorRead());
        }
        #endregion
        #region Tls_Monitor 설정 클릭
        private void Tsb_Automatic_CheckedChanged(object sender, EventArgs e)
        {
            // CheckOnClick flips Checked on each click, so the same button starts and stops the
            // timer.
            Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
        }

        private void Tsmi_Auto1sec_Click(object sender, EventArgs e)
        {
            Tmr_Automatic.Interval = 1000;
        }

        private void Tsmi_Auto4sec_Click(object sender, EventArgs e)
        {
            Tmr_Automatic.Interval = 4000;
        }
        #endregion
    }
}
