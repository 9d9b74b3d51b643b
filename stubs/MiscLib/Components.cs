// Replacement for the maker's MiscLib, which cannot be had: the small WinForms components of MiscLib.Components.*
// (status strip LED label and separator, timer button, interval tool strip, highlighting text box and date-time
// picker), only the members CommunicLib calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MiscLib.Components.StatusStripItems
{
    /// <summary>Vertical separator between the items of a StatusStrip.</summary>
    public class StatusStripSeparator : ToolStripSeparator
    {
        public StatusStripSeparator() { }
        public StatusStripSeparator(IContainer c) { c?.Add(this); }
    }

    /// <summary>
    /// Status label with an LED image. BlinkInterval 0: the LED shows Value != 0 (a line state such as DTR).
    /// BlinkInterval &gt; 0: the LED flashes OnImage for that many ms each time Value changes (a TX/RX byte counter).
    /// With a Prefix the text becomes Prefix + Value when Value changes. Null images are tolerated.
    /// </summary>
    public class StatusStripLedLabel : ToolStripStatusLabel
    {
        readonly Timer BlinkTimer = new Timer();
        ulong _Value;

        public StatusStripLedLabel()
        {
            BlinkTimer.Tick += (s, e) => { BlinkTimer.Stop(); Image = OffImage; };
        }
        public StatusStripLedLabel(IContainer c) : this() { c?.Add(this); }

        public int BlinkInterval { get; set; }
        public Image OnImage { get; set; }
        public Image OffImage { get; set; }
        public string Prefix { get; set; }
        public ulong Value
        {
            get => _Value;
            set
            {
                bool Changed = value != _Value;
                _Value = value;
                if (Prefix != null && Changed) Text = Prefix + value;
                if (BlinkInterval <= 0)
                    Image = value != 0 ? OnImage : OffImage;
                else if (Changed)
                {
                    Image = OnImage;
                    BlinkTimer.Stop();
                    BlinkTimer.Interval = BlinkInterval;
                    BlinkTimer.Start();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) BlinkTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace MiscLib.Components.ToolStripItems
{
    /// <summary>
    /// Check button ("Automatic"): while checked it raises Tick every Interval. Interval 0 means "not chosen":
    /// the first of Intervals is used. A right click offers Intervals to choose from.
    /// </summary>
    public class ToolStripTimerButton : ToolStripButton
    {
        readonly Timer TickTimer = new Timer();
        TimeSpan _Interval;
        TimeSpan[] _Intervals = new TimeSpan[0];

        public ToolStripTimerButton()
        {
            CheckOnClick = true;
            TickTimer.Tick += (s, e) => Tick?.Invoke(this, EventArgs.Empty);
            // OnCheckedChanged is this class's event, so the base notification is hooked here.
            CheckedChanged += (s, e) => { TimerUpdate(); OnCheckedChanged?.Invoke(this, EventArgs.Empty); };
            MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) IntervalMenu(); };
        }

        public TimeSpan Interval { get => _Interval; set { _Interval = value; TimerUpdate(); } }
        public TimeSpan[] Intervals { get => _Intervals; set { _Intervals = value ?? new TimeSpan[0]; TimerUpdate(); } }
        public event EventHandler Tick;
        public new event EventHandler OnCheckedChanged;
        public event EventHandler OnIntervalChanged;

        TimeSpan IntervalUsed => _Interval > TimeSpan.Zero ? _Interval : _Intervals.FirstOrDefault(i => i > TimeSpan.Zero);

        void TimerUpdate()
        {
            TimeSpan I = IntervalUsed;
            if (Checked && I > TimeSpan.Zero)
            {
                int Ms = (int)Math.Min(int.MaxValue, Math.Max(1, I.TotalMilliseconds));
                if (TickTimer.Interval != Ms) TickTimer.Interval = Ms;
                TickTimer.Start();
            }
            else TickTimer.Stop();
        }

        void IntervalMenu()
        {
            if (_Intervals.Length == 0 || Owner == null) return;
            ContextMenuStrip Menu = new ContextMenuStrip();
            foreach (TimeSpan I in _Intervals)
            {
                TimeSpan Chosen = I;
                ToolStripMenuItem Item = new ToolStripMenuItem(I.ToString(), null, (s, e) =>
                {
                    Interval = Chosen;
                    OnIntervalChanged?.Invoke(this, EventArgs.Empty);
                }) { Checked = I == IntervalUsed };
                Menu.Items.Add(Item);
            }
            Menu.Closed += (s, e) => Menu.BeginInvoke(new Action(Menu.Dispose));
            Menu.Show(Owner, Bounds.Left, Bounds.Bottom);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) TickTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace MiscLib.Components.ToolStrips
{
    /// <summary>A tool strip for an interval selection; CommunicLib sets only the ToolStrip's own members.</summary>
    public class ToolStripIntervalSelect : ToolStrip { }
}

namespace MiscLib.Components.TextBoxs
{
    public enum HighlightTextBox_Types { None, Changed }

    /// <summary>TextBox whose back colour turns yellow for a second when its text changes (HighlightTypes Changed).</summary>
    public class HighlightTextBox : TextBox
    {
        readonly Timer HighlightTimer = new Timer { Interval = 1000 };
        Color Back;

        public HighlightTextBox()
        {
            HighlightTimer.Tick += (s, e) => { HighlightTimer.Stop(); BackColor = Back; };
        }
        public HighlightTextBox(IContainer c) : this() { c?.Add(this); }

        public HighlightTextBox_Types HighlightTypes { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (HighlightTypes != HighlightTextBox_Types.Changed) return;
            if (!HighlightTimer.Enabled) Back = BackColor;
            BackColor = Color.Yellow;
            HighlightTimer.Stop();
            HighlightTimer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) HighlightTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace MiscLib.Components.DateTimePickers
{
    /// <summary>
    /// DateTimePicker that shows HighlightBackColor for a second when its value changes (unless Empty) and
    /// BackDisabledColor while disabled (unless Empty).
    /// </summary>
    public class HighlightDateTimePicker : DateTimePicker
    {
        readonly Timer HighlightTimer = new Timer { Interval = 1000 };
        Color Back;

        public HighlightDateTimePicker()
        {
            Back = BackColor;
            HighlightTimer.Tick += (s, e) => { HighlightTimer.Stop(); ShowBack(); };
        }

        public Color BackDisabledColor { get; set; }
        public Color HighlightBackColor { get; set; }

        public override Color BackColor
        {
            get => base.BackColor;
            set { Back = value; if (!HighlightTimer.Enabled) ShowBack(); }
        }

        void ShowBack() => base.BackColor = !Enabled && !BackDisabledColor.IsEmpty ? BackDisabledColor : Back;

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            if (HighlightBackColor.IsEmpty) return;
            base.BackColor = HighlightBackColor;
            HighlightTimer.Stop();
            HighlightTimer.Start();
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            ShowBack();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) HighlightTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
