// Replacement for the maker's MiscLib, which cannot be had: MiscLib.PeriodSelect (automatic period selector),
// only the members CommunicLib calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib.PeriodSelect
{
    public delegate void Delegate_PeriodRise();

    /// <summary>"Auto" check box and period (ms); while Auto is checked, Event_PeriodRise fires every PeriodValue ms.</summary>
    public class PeriodSelect2Control : UserControl
    {
        readonly CheckBox Chb_Auto = new CheckBox { Text = "Auto", Dock = DockStyle.Left, AutoSize = true };
        readonly NumericUpDown Nud_Period = new NumericUpDown { Dock = DockStyle.Left, Minimum = 100, Maximum = 86400000, Increment = 100, Width = 90 };
        readonly Label Lbl_Unit = new Label { Text = "ms", Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft };
        readonly Timer PeriodTimer = new Timer();

        public PeriodSelect2Control()
        {
            Controls.Add(Lbl_Unit);
            Controls.Add(Nud_Period);
            Controls.Add(Chb_Auto);
            Size = new Size(255, 27);
            PeriodValue = 1000;
            Chb_Auto.CheckedChanged += (s, e) => TimerUpdate();
            Nud_Period.ValueChanged += (s, e) => TimerUpdate();
            PeriodTimer.Tick += (s, e) => Event_PeriodRise?.Invoke();
        }

        public bool Auto { get => Chb_Auto.Checked; set => Chb_Auto.Checked = value; }
        public int PeriodValue
        {
            get => (int)Nud_Period.Value;
            set => Nud_Period.Value = Math.Max(Nud_Period.Minimum, Math.Min(Nud_Period.Maximum, value));
        }
        public event Delegate_PeriodRise Event_PeriodRise;

        void TimerUpdate()
        {
            PeriodTimer.Interval = PeriodValue;
            PeriodTimer.Enabled = Auto;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) PeriodTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
