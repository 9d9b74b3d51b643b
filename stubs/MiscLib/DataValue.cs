// Replacement for the maker's MiscLib, which cannot be had: the value boxes of MiscLib.DataValue.Controls as plain
// WinForms controls (caption, value with unit and format, date-time/state line, error look), only the members
// CommunicLib calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscLib.DataValue.Controls
{
    /// <summary>Caption, value and state labels of one value box, shared by the boxes below.</summary>
    internal sealed class ValueBox
    {
        public readonly Label Caption = new Label { Dock = DockStyle.Top, Height = 16, TextAlign = ContentAlignment.MiddleLeft };
        public readonly Label ValueLabel = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BorderStyle = BorderStyle.Fixed3D };
        public readonly Label State = new Label { Dock = DockStyle.Bottom, Height = 14, TextAlign = ContentAlignment.MiddleRight, Visible = false };
        readonly Timer HighlightTimer = new Timer();
        Color _Back = SystemColors.Window;
        bool _Error;
        public int HighlightTime;

        public ValueBox(Control Host, Action<EventArgs> Click)
        {
            // Fill first: the last added control docks first.
            Host.Controls.Add(ValueLabel);
            Host.Controls.Add(State);
            Host.Controls.Add(Caption);
            ValueLabel.BackColor = _Back;
            foreach (Control C in new Control[] { Caption, ValueLabel, State })
                C.Click += (s, e) => Click(e);
            HighlightTimer.Tick += (s, e) => { HighlightTimer.Stop(); ValueLabel.BackColor = _Back; };
        }

        public Color Back { get => _Back; set { _Back = value; if (!HighlightTimer.Enabled) ValueLabel.BackColor = value; } }
        public bool Error { get => _Error; set { _Error = value; ValueLabel.ForeColor = value ? Color.Red : SystemColors.ControlText; } }

        /// <summary>Shows the value text and the state line (null hides it); a changed value is highlighted for HighlightTime ms.</summary>
        public void Show(string Value, string StateText)
        {
            Value = Value ?? "";
            if (Value != ValueLabel.Text && HighlightTime > 0)
            {
                ValueLabel.BackColor = Color.Yellow;
                HighlightTimer.Stop();
                HighlightTimer.Interval = HighlightTime;
                HighlightTimer.Start();
            }
            ValueLabel.Text = Value;
            State.Visible = StateText != null;
            State.Text = StateText ?? "";
        }

        public static string Number(double Value, string Format, string Unit)
        {
            string S = string.IsNullOrEmpty(Format) ? Value.ToString() : Value.ToString(Format);
            return string.IsNullOrEmpty(Unit) ? S : S + " " + Unit;
        }

        /// <summary>The time in the format; a time of 0 ticks means "none" and gives "".</summary>
        public static string Time(DateTime DT, string Format) => DT.Ticks == 0 ? "" : DT.ToString(Format);
    }

    public class DataValueText2Control : UserControl
    {
        public enum TextPositions { Top, Left, Center, BottomLeft }
        public enum DateTimeStateViews { Off, DateTime, Short, Color, State, Collapsed, Full, Stable, Both, Disable, DateTimeOnly }
        public enum ViewTypes { Value, ValueStr, Text, Date, DateTime }

        readonly ValueBox Box;
        double _Value;
        string _ValueStr, _Unit, _Format, _StateStr;
        DateTime _ValueDateTime;
        DateTimeStateViews _DateTimeStateView;
        ViewTypes _ViewType;
        TextPositions _TextPosition;

        public DataValueText2Control()
        {
            Box = new ValueBox(this, OnClick);
            Size = new Size(120, 60);
            ShowValue();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Box.Caption.Text = value; } }
        public double Value { get => _Value; set { _Value = value; ShowValue(); } }
        public string ValueStr { get => _ValueStr; set { _ValueStr = value; ShowValue(); } }
        public string Unit { get => _Unit; set { _Unit = value; ShowValue(); } }
        public string Format { get => _Format; set { _Format = value; ShowValue(); } }
        public DateTime ValueDateTime { get => _ValueDateTime; set { _ValueDateTime = value; ShowValue(); } }
        public DateTimeStateViews DateTimeStateView { get => _DateTimeStateView; set { _DateTimeStateView = value; ShowValue(); } }
        public bool Error { get => Box.Error; set => Box.Error = value; }
        public string StateStr { get => _StateStr; set { _StateStr = value; ShowValue(); } }
        public Color ValueBackColor { get => Box.Back; set => Box.Back = value; }
        public ViewTypes ViewType { get => _ViewType; set { _ViewType = value; ShowValue(); } }
        public int HighlightTime { get => Box.HighlightTime; set => Box.HighlightTime = value; }
        public TextPositions TextPosition
        {
            get => _TextPosition;
            set
            {
                _TextPosition = value;
                Box.Caption.AutoSize = value == TextPositions.Left;
                Box.Caption.Dock = value == TextPositions.Left ? DockStyle.Left : value == TextPositions.BottomLeft ? DockStyle.Bottom : DockStyle.Top;
                Box.Caption.TextAlign = value == TextPositions.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
        }

        void ShowValue()
        {
            string V;
            switch (_ViewType)
            {
                case ViewTypes.ValueStr:
                case ViewTypes.Text: V = _ValueStr; break;
                case ViewTypes.Date: V = ValueBox.Time(_ValueDateTime, "yyyy-MM-dd"); break;
                case ViewTypes.DateTime: V = ValueBox.Time(_ValueDateTime, "yyyy-MM-dd HH:mm:ss"); break;
                default: V = ValueBox.Number(_Value, _Format, _Unit); break;
            }
            string S;
            switch (_DateTimeStateView)
            {
                case DateTimeStateViews.DateTime:
                case DateTimeStateViews.Full:
                case DateTimeStateViews.Stable:
                case DateTimeStateViews.DateTimeOnly: S = ValueBox.Time(_ValueDateTime, "yyyy-MM-dd HH:mm:ss"); break;
                case DateTimeStateViews.Short: S = ValueBox.Time(_ValueDateTime, "HH:mm:ss"); break;
                case DateTimeStateViews.State: S = _StateStr ?? ""; break;
                case DateTimeStateViews.Both: S = (ValueBox.Time(_ValueDateTime, "yyyy-MM-dd HH:mm:ss") + " " + _StateStr).Trim(); break;
                default: S = null; break; // Off, Color, Collapsed, Disable: no state line
            }
            Box.Show(V, S);
        }
    }

    public class DataValueLedControl : UserControl
    {
        public enum ValueTypes { Normal, Bool, Numeric, Double, FiveImageValue }
        public enum TextPositions { Combined }
        public enum DateTimeStateViews { TimeSpan }

        readonly Panel Led = new Panel { Dock = DockStyle.Left, Width = 24 };
        readonly Label Caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        readonly Label State = new Label { Dock = DockStyle.Bottom, Height = 14, TextAlign = ContentAlignment.MiddleRight };
        readonly Timer StateTimer = new Timer { Interval = 1000 };
        int _Value;
        Color _LedOnColor = Color.Lime, _LedOffColor = Color.DarkGray;
        DateTime _ValueDateTime;
        ValueTypes _ValueType;

        public DataValueLedControl()
        {
            Controls.Add(Caption);
            Controls.Add(Led);
            Controls.Add(State);
            Led.Paint += Led_Paint;
            StateTimer.Tick += (s, e) => ShowState();
            Size = new Size(120, 40);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; ShowCaption(); } }
        /// <summary>LED is on while Value &gt; 0 (blinking callers flip 1 and -1).</summary>
        public int Value { get => _Value; set { _Value = value; ShowCaption(); Led.Invalidate(); } }
        public Color LedOnColor { get => _LedOnColor; set { _LedOnColor = value; Led.Invalidate(); } }
        public Color LedOffColor { get => _LedOffColor; set { _LedOffColor = value; Led.Invalidate(); } }
        public ValueTypes ValueType { get => _ValueType; set { _ValueType = value; ShowCaption(); } }
        public DateTimeStateViews DateTimeStateView { get; set; }
        public TextPositions TextPosition { get; set; }
        public DateTime ValueDateTime
        {
            get => _ValueDateTime;
            set { _ValueDateTime = value; StateTimer.Enabled = value.Ticks != 0; ShowState(); }
        }

        void ShowCaption() => Caption.Text = _ValueType == ValueTypes.Numeric ? string.Format("{0} {1}", Text, _Value) : Text;

        /// <summary>TimeSpan view: the age of the value.</summary>
        void ShowState() => State.Text = _ValueDateTime.Ticks == 0 ? "" : (DateTime.Now - _ValueDateTime).ToString(@"hh\:mm\:ss");

        protected override void Dispose(bool disposing)
        {
            if (disposing) StateTimer.Dispose();
            base.Dispose(disposing);
        }

        void Led_Paint(object sender, PaintEventArgs e)
        {
            int D = Math.Max(4, Math.Min(Led.Width, Led.Height) - 6);
            Rectangle R = new Rectangle((Led.Width - D) / 2, (Led.Height - D) / 2, D, D);
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (Brush B = new SolidBrush(_Value > 0 && Enabled ? _LedOnColor : _LedOffColor))
                e.Graphics.FillEllipse(B, R);
            e.Graphics.DrawEllipse(Pens.DimGray, R);
        }
    }

    public class DataValueSmallTextControl : UserControl
    {
        public enum ViewTypes { String, NameValue }

        readonly ValueBox Box;
        double _Value;
        string _ValueStr, _Unit, _Format;
        bool _ShowStr;
        ViewTypes _ViewType;

        public DataValueSmallTextControl()
        {
            Box = new ValueBox(this, OnClick);
            Box.Caption.Dock = DockStyle.Left;
            Box.Caption.AutoSize = true;
            Box.ValueLabel.TextAlign = ContentAlignment.MiddleRight;
            Size = new Size(200, 24);
            ShowValue();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Box.Caption.Text = value; } }
        /// <summary>Shows the number (with Format and Unit) until ValueStr is set.</summary>
        public double Value { get => _Value; set { _Value = value; _ShowStr = false; ShowValue(); } }
        /// <summary>Shows the string (null shows the number again).</summary>
        public string ValueStr { get => _ValueStr; set { _ValueStr = value; _ShowStr = value != null; ShowValue(); } }
        public string Unit { get => _Unit; set { _Unit = value; ShowValue(); } }
        public string Format { get => _Format; set { _Format = value; ShowValue(); } }
        public DateTime ValueDateTime { get; set; }
        public Color ValueBackColor { get => Box.Back; set => Box.Back = value; }
        public int HighlightTime { get => Box.HighlightTime; set => Box.HighlightTime = value; }
        public bool Error { get => Box.Error; set => Box.Error = value; }
        /// <summary>String: value right-aligned; NameValue: value right after the name.</summary>
        public ViewTypes ViewType
        {
            get => _ViewType;
            set { _ViewType = value; Box.ValueLabel.TextAlign = value == ViewTypes.NameValue ? ContentAlignment.MiddleLeft : ContentAlignment.MiddleRight; }
        }

        void ShowValue() => Box.Show(_ShowStr ? _ValueStr : ValueBox.Number(_Value, _Format, _Unit), null);
    }

    public class DataValueCounter2Control : UserControl
    {
        public enum DateTimeStateViews { DateTime, Bottom, This_Day }
        public enum TextPositions { Top, Left }

        readonly ValueBox Box;
        double _Value;
        string _Unit;
        int _IntegerDigit = 6, _DecimalDigit = 1;
        DateTime _ValueDateTime;
        DateTimeStateViews _DateTimeStateView;
        TextPositions _TextPosition;

        public DataValueCounter2Control()
        {
            Box = new ValueBox(this, OnClick);
            Box.ValueLabel.Font = new Font(FontFamily.GenericMonospace, 12F, FontStyle.Bold);
            Size = new Size(160, 60);
            ShowValue();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Box.Caption.Text = value; } }
        public double Value { get => _Value; set { _Value = value; ShowValue(); } }
        public string Unit { get => _Unit; set { _Unit = value; ShowValue(); } }
        /// <summary>Digits shown before the decimal point (leading zeros, odometer style).</summary>
        public int IntegerDigit { get => _IntegerDigit; set { _IntegerDigit = value; ShowValue(); } }
        public int DecimalDigit { get => _DecimalDigit; set { _DecimalDigit = value; ShowValue(); } }
        public DateTime ValueDateTime { get => _ValueDateTime; set { _ValueDateTime = value; ShowValue(); } }
        public DateTimeStateViews DateTimeStateView { get => _DateTimeStateView; set { _DateTimeStateView = value; ShowValue(); } }
        public TextPositions TextPosition
        {
            get => _TextPosition;
            set
            {
                _TextPosition = value;
                Box.Caption.AutoSize = value == TextPositions.Left;
                Box.Caption.Dock = value == TextPositions.Left ? DockStyle.Left : DockStyle.Top;
            }
        }

        void ShowValue()
        {
            string Format = new string('0', Math.Max(1, _IntegerDigit)) + (_DecimalDigit > 0 ? "." + new string('0', _DecimalDigit) : "");
            // This_Day: the time alone while the value is from today.
            string S = _DateTimeStateView == DateTimeStateViews.This_Day && _ValueDateTime.Date == DateTime.Today
                ? ValueBox.Time(_ValueDateTime, "HH:mm:ss")
                : ValueBox.Time(_ValueDateTime, "yyyy-MM-dd HH:mm:ss");
            Box.Show(ValueBox.Number(_Value, Format, _Unit), S);
        }
    }
}
