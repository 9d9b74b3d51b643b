/*
 * Lets device panels change their controls from worker threads by posting each change to the UI
 * thread with BeginInvoke, and formats status-strip text from a DeviceDataGroup. CommStart
 * disables a control or tool-strip item, and CommEnd later sets it to the current Buttons value,
 * so the two are meant to bracket one communication. CommPorgress updates a progress bar the same
 * way. The two StatusStrip helpers read the group's read time, state, interval and statistics.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using MiscLib.Calendars;

namespace CommunicLib.Devices
{
    public partial class BaseUserControl : UserControl
    {
        bool _Buttons = false;
        /// <summary>
        /// The value CommEnd restores; with the default false, CommEnd leaves the item disabled.
        /// </summary>
        public virtual bool Buttons { get => _Buttons; set => _Buttons = value; }

        bool _BeginComm = false;
        public bool BeginComm { get => _BeginComm; set => _BeginComm = value; }

        public delegate void CommAction(int Channel);
        private delegate void ControlAction(Control CC, bool Enable);
        private delegate void ProgressBarAction(ProgressBar PB, int Value);
        private delegate void ToolStripItemAction(ToolStripItem TSI, bool Enable);

        public BaseUserControl()
        {
        }

        private void CommSet(Control CC, bool Enable)
        {
            CC.Enabled = Enable;
        }
        public void CommStart(Control CC)
        {
            // BeginInvoke queues the change and returns at once, so the caller's thread is never
            // blocked, and it needs this control's window handle to exist.
            this.BeginInvoke(new ControlAction(CommSet), new object[] { CC, false });
        }
        public void CommEnd(Control CC)
        {
            this.BeginInvoke(new ControlAction(CommSet), new object[] { CC, this._Buttons });
        }

        private void CommProgressBar(ProgressBar PB, int Value)
        {
            PB.Value = Value;
        }
        public void CommPorgress(ProgressBar PB, int Value)
        {
            // The value is applied later on the UI thread, where a value outside the bar's
            // Minimum..Maximum range throws there, not in the caller.
            this.BeginInvoke(new ProgressBarAction(CommProgressBar), new object[] { PB, Value });
        }

        private void CommSet(ToolStripItem TSI, bool Enable)
        {
            TSI.Enabled = Enable;
        }
        public void CommStart(ToolStripItem TSI)
        {
            this.BeginInvoke(new ToolStripItemAction(CommSet), new object[] { TSI, false });
        }
        public void CommEnd(ToolStripItem TSI)
        {
            this.BeginInvoke(new ToolStripItemAction(CommSet), new object[] { TSI, this._Buttons });
        }

        internal void StatusStrip_UpdateDT(ToolStripItem TSI, DeviceDataGroup DDG, string Prefix = "")
        {
            DateTime DTS = DDG.GroupReadDT;
            string RR;
            // Reads from today show only the time, e.g. "Read Today 14:05:09"; older reads show
            // the full "yyyy-MM-dd HH:mm:ss" date. Trim drops the leading space when Prefix is
            // empty.
            if (DTS.Date == DateTime.Now.Date)
            {
                RR = string.Format("{0} Today {1:HH:mm:ss}", Prefix, DTS).Trim();
            }
            else
            {
                RR = string.Format("{0} {1:yyyy-MM-dd HH:mm:ss}", Prefix, DTS).Trim();
            }
            TSI.Text = RR;
            TSI.ToolTipText = RR;
        }
        internal void StatusStrip_GroupState(ToolStripItem TSI, DeviceDataGroup DDG)
        {
            TSI.Image = DDG.StateImage;
            // Produces "<state> (@<interval>) <stat>", with the interval formatted by
            // NSF2K.TimeSpan2String.
            TSI.Text = string.Format("{0} (@{1}) {2}", DDG.GroupState, NSF2K.TimeSpan2String(DDG.GroupReadInterval), DDG.Stat);
        }
    }
}
