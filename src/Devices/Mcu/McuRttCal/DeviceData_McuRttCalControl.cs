/*
 * A WinForms panel that shows an MCU time value and an RTC calibration value, and raises Read,
 * Sync, CalibRead and CalibWrite events for a host to handle. The host then assigns McuRtt and
 * RtcCalib back. Assigning a different McuRtt object turns the time picker yellow and restarts a
 * stopwatch. The one-second timer, which runs only while LiveEnabled is true, restores the normal
 * colour once more than a second has passed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;


using CommunicLib.Devices.Common;
using CommunicLib.Devices.BaseData;

using CommunicLib.Devices.Mcu.McuRtt;

namespace CommunicLib.Devices.Mcu.McuRttCal
{
    public partial class DeviceData_McuRttCalControl : BaseUserControl
    {
        public DeviceData_McuRttCalControl()
        {
            InitializeComponent();
            // The stopwatch starts out stopped at zero and is first started when a new McuRtt is
            // assigned.
            NewMcuRttSW = new Stopwatch();
        }

        private readonly Stopwatch NewMcuRttSW;
        private bool _LiveEnabled;
        private bool _AutoSync;

        private DeviceData_McuRtt _McuRtt;
        private DeviceData_McuRtcCalib _RtcCalib;

        [DefaultValue(false)]
        public override bool Buttons
        {
            get { return base.Buttons; }

            set
            {
                // The base state and all four buttons are switched together.
                base.Buttons = value;
                Btn_McuRttRead.Enabled = value;
                Btn_McuRttSync.Enabled = value;
                Btn_RtcCalRead.Enabled = value;
                Btn_RtcCalWrite.Enabled = value;
            }
        }

        [DefaultValue(false)]
        public bool LiveEnabled
        {
            get { return _LiveEnabled; }
            // The timer is the only thing that restores the picker colour, so with Live off a
            // yellow highlight stays until Live is turned on.
            set
            {
                _LiveEnabled = value;
                Tmr_Rtt.Enabled = value;
            }
        }

        [DefaultValue(false)]
        public bool AutoSync
        {
            get { return _AutoSync; }
            set
            {
                _AutoSync = value;
            }
        }

        public DeviceData_McuRtt McuRtt {
            get { return _McuRtt; }
            set
            {
                // A null value leaves the shown time, diff text and icon unchanged, but it is
                // still stored below.
                if (value != null)
                {
                    Dtp_McuRtt.Value = value.DTS;
                    Lbl_RttDiff.Text = value.Diff_ToString();
                    Pic_DateTimeDiff.Visible = value.NeedSync();
                }

                // Assigning the same object again does not re-highlight the picker, because the
                // comparison finds no change.
                if (value != _McuRtt)
                {
                    Dtp_McuRtt.BackColor = Color.Yellow;
                    // Restart sets the elapsed time to zero. If a value is assigned at t=0, the
                    // tick near 1000 ms usually sees 1000 or less, so the colour returns at about
                    // the 2000 ms tick, giving a highlight of one to two seconds.
                    NewMcuRttSW.Restart();
                }
                _McuRtt = value;
            }
        }

        public DeviceData_McuRtcCalib RtcCalib
        {
            get { return _RtcCalib; }
            set
            {
                if (value != null)
                {
                    // A null value keeps the current text, including any value the user has typed.
                    Txb_RtcCal.Text = value.RTC_Cal.ToString();
                }

                _RtcCalib = value;
            }
        }

        private void Tmr_Rtt_Tick(object sender, EventArgs e)
        {
            // The test is strictly greater than, so the tick that lands at exactly 1000 ms keeps
            // the highlight.
            if (NewMcuRttSW.ElapsedMilliseconds > 1000)
                Dtp_McuRtt.BackColor = SystemColors.Control;
        }

        private void Chb_RttLive_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox drives LiveEnabled. Setting LiveEnabled from code starts or stops the
            // timer but does not change the checkbox.
            LiveEnabled = Chb_RttLive.Checked;
        }

        [Browsable(true), Category("UserAction"),
        Description("Invoked when user clicks Read button")]
        public event EventHandler Read_Click;
        private void Btn_DateTimeRead_Click(object sender, EventArgs e)
        {
            Read_Click?.Invoke(this, e);
        }

        [Browsable(true), Category("UserAction"),
        Description("Invoked when user clicks Sync button")]
        public event EventHandler Sync_Click;
        private void Btn_DateTimeSync_Click(object sender, EventArgs e)
        {
            Sync_Click?.Invoke(this, e);
        }


        [Browsable(true), Category("UserAction"),
        Description("Invoked when user clicks CalibRead button")]
        public event EventHandler CalibRead_Click;
        /// <summary>
        /// This event carries plain EventArgs. Only CalibWrite_Click passes a value.
        /// </summary>
        private void Btn_RtcCalRead_Click(object sender, EventArgs e)
        {
            CalibRead_Click?.Invoke(this, e);
        }

        [Browsable(true), Category("UserAction"),
        Description("Invoked when user clicks CalibWrite button")]
        public event EventHandler CalibWrite_Click;
        private void Btn_RtcCalWrite_Click(object sender, EventArgs e)
        {
            // Empty text sends 0. Text that is not a whole number from -32768 to 32767 fails
            // to parse, so the event is not raised.
            Int16 cal = 0;
            if (!String.IsNullOrEmpty(Txb_RtcCal.Text) && !Int16.TryParse(Txb_RtcCal.Text, out cal))
                return;

            // Handlers must cast the EventArgs to Int16EventArgs to read the parsed calibration
            // value.
            Int16EventArgs args = new Int16EventArgs() { Value = cal };
            CalibWrite_Click?.Invoke(this, args);
        }
    }
}
