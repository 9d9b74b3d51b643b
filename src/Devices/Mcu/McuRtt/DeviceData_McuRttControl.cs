/*
 * A WinForms user control that displays one DeviceData_McuRtt and forwards button clicks.
 * Assigning McuRtt pushes the device-to-host time difference into the analog clock, the diff label
 * and the sync warning picture. The Read and Sync buttons do no device work themselves and only
 * raise Read_Click and Sync_Click for the hosting form to handle. The Live checkbox is copied into
 * the Live flag.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MiscLib;

namespace CommunicLib.Devices.Mcu.McuRtt
{
    /// <summary>
    /// Display and change DeviceData_McuRtt data.
    /// </summary>
    public partial class DeviceData_McuRttControl : BaseUserControl
    {
        /// <summary>
        /// ctor
        /// </summary>
        public DeviceData_McuRttControl()
        {
            InitializeComponent();
        }

        #region Field & Property

        private bool _Live;
        private bool _AutoSync;
        private DeviceData_McuRtt? _McuRtt;

        [DefaultValue(false)]
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                // Read and Sync are always enabled or disabled together with the base Buttons
                // flag.
                Btn_McuRttRead.Enabled = value;
                Btn_McuRttSync.Enabled = value;
            }
        }

        /// <summary>
        /// Getter/Setter: External Enable/Disable periodic clock refresh
        /// </summary>
        [DefaultValue(false)]
        public bool Live
        {
            get => _Live;
            set => _Live = value;
        }

        /// <summary>
        /// Setter: External AutoSync enable/disable 
        /// </summary>
        [DefaultValue(false)]
        public bool AutoSync
        {
            get => _AutoSync;
            set => _AutoSync = value;
        }	

        /// <summary>
        /// Getter: Last assigned data
        /// Setter: External => GUI Control
        /// </summary>
        public DeviceData_McuRtt? McuRtt
        {
            get => _McuRtt;
            set
            {
                // Assigning null stores null but leaves the clock, label and picture showing the
                // previous values.
                _McuRtt = value;
                if (value != null)
                {
                    Cla_McuRtt.DateTimeDiff = value.Diff;
                    // Diff is the host read time minus the device time. For example, host 12:00:10
                    // and device 12:00:00 give +10 s, which the label shows as "+10.000".
                    Lbl_RttDiff.Text = value.Diff_ToString();
                    // NeedSync throws when the data is in the Readed state and MaxDiff is
                    // negative. In that case the clock and label are already updated before the
                    // exception.
                    Pic_DateTimeDiff.Visible = value.NeedSync();
                }
            }
        }

        #endregion

        #region Control Event Handler

        /// <summary>
        /// Invoked when user clicks Read button.
        /// </summary>
        [
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Category("UserAction"),
        System.ComponentModel.Description("Invoked when user clicks Read button")
        ]
        public event EventHandler? Read_Click;

        /// <summary>
        /// Invoked when user clicks Sync button
        /// </summary>
        [
        System.ComponentModel.Browsable(true),
        System.ComponentModel.Category("UserAction"),
        System.ComponentModel.Description("Invoked when user clicks Sync button")
        ]
        public event EventHandler? Sync_Click;


        private void Cla_McuRtt_RemoteDateTime(object sender, MiscLib.Clocks.Controls.DateTimeEventArgs e)
        {
            Txb_McuRtt.Text = e.DTS.ToString("yyyy-MM-dd HH:mm:ss");
        }

        private void Tmr_Rtt_Tick(object? sender, EventArgs e)
        {
        }

        private void Chb_RttLive_CheckedChanged(object sender, EventArgs e)
        {
            // This copies in one direction only, so setting Live from code does not change the
            // checkbox.
            Live = Chb_RttLive.Checked;
        }

        private void Dtp_McuRtt_MouseDown(object sender, MouseEventArgs e)
        {
            Chb_RttLive.Checked = false;
        }

        private void Btn_McuRttRead_Click(object sender, EventArgs e)
        {
            // Handlers receive this control as sender, not the button.
            Read_Click?.Invoke(this, e);
        }

        private void Btn_McuRttSync_Click(object sender, EventArgs e)
        {
            Sync_Click?.Invoke(this, e);
        }
        #endregion

    }
}
