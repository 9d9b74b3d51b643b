// Replacement for the maker's MiscLib, which cannot be had: the gauges of MiscLib.DataValueGauge.Controls as plain
// WinForms controls drawing an arc with its coloured ranges, major scale lines, needle(s), the value text and the
// caption; only the members CommunicLib calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace MiscLib.DataValueGauge.Controls
{
    /// <summary>Drawing shared by both gauges.</summary>
    internal static class GaugeDraw
    {
        /// <summary>Angle (degrees, clockwise from 3 o'clock) of the value on the arc, clamped to the arc.</summary>
        public static float Angle(float Value, float Min, float Max, int Start, int Sweep)
        {
            if (Max <= Min || float.IsNaN(Value)) return Start;
            return Start + Sweep * Math.Max(0f, Math.Min(1f, (Value - Min) / (Max - Min)));
        }

        public static PointF Point(PointF C, float R, float Angle)
        {
            double A = Angle * Math.PI / 180;
            return new PointF(C.X + R * (float)Math.Cos(A), C.Y + R * (float)Math.Sin(A));
        }

        public static void Arc(Graphics G, Color Color, float Width, PointF C, float R, float From, float To)
        {
            if (R <= 0 || To <= From) return;
            using (Pen P = new Pen(Color, Math.Max(1f, Width)))
                G.DrawArc(P, C.X - R, C.Y - R, 2 * R, 2 * R, From, To - From);
        }

        public static void Line(Graphics G, Color Color, float Width, PointF C, float R1, float R2, float Angle)
        {
            using (Pen P = new Pen(Color, Math.Max(1f, Width)) { EndCap = LineCap.Round })
                G.DrawLine(P, Point(C, R1, Angle), Point(C, R2, Angle));
        }

        /// <summary>Centre and radius that fit the arc (with its centre) into the rectangle.</summary>
        public static void Fit(RectangleF Area, int Start, int Sweep, out PointF C, out float R)
        {
            float MinX = 0, MaxX = 0, MinY = 0, MaxY = 0;
            for (int i = 0; i <= 36; i++)
            {
                PointF P = Point(PointF.Empty, 1, Start + Sweep * i / 36f);
                MinX = Math.Min(MinX, P.X); MaxX = Math.Max(MaxX, P.X);
                MinY = Math.Min(MinY, P.Y); MaxY = Math.Max(MaxY, P.Y);
            }
            R = Math.Max(1f, Math.Min(Area.Width / Math.Max(0.1f, MaxX - MinX), Area.Height / Math.Max(0.1f, MaxY - MinY)));
            C = new PointF(Area.X + (Area.Width - R * (MaxX - MinX)) / 2 - R * MinX, Area.Y + (Area.Height - R * (MaxY - MinY)) / 2 - R * MinY);
        }

        /// <summary>Element Idx of an array property, or the default when the array is short.</summary>
        public static T Get<T>(T[] A, int Idx) => A != null && Idx >= 0 && Idx < A.Length ? A[Idx] : default(T);
        public static void Set<T>(T[] A, int Idx, T Value) { if (A != null && Idx >= 0 && Idx < A.Length) A[Idx] = Value; }
    }

    public class DataValueGauge2Control : UserControl
    {
        public enum Value3Types { RST, Bars, Needles, Pointers, Average, Sum, DVG_Format }
        public enum TextPositions { Top, Middle, Bottom }

        float _Value, _ValueR = float.NaN, _ValueS = float.NaN, _ValueT = float.NaN;
        string _Unit, _ValueFormat;
        bool _Error;

        public DataValueGauge2Control()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(150, 120);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        public float Value { get => _Value; set { _Value = value; Invalidate(); } }
        /// <summary>Phase values; NaN = no value. Any of them set switches the gauge to the three-value view.</summary>
        public float ValueR { get => _ValueR; set { _ValueR = value; Invalidate(); } }
        public float ValueS { get => _ValueS; set { _ValueS = value; Invalidate(); } }
        public float ValueT { get => _ValueT; set { _ValueT = value; Invalidate(); } }
        public string Unit { get => _Unit; set { _Unit = value; Invalidate(); } }
        public string ValueFormat { get => _ValueFormat; set { _ValueFormat = value; Invalidate(); } }
        public bool Error { get => _Error; set { _Error = value; Invalidate(); } }
        public Value3Types Value3Type { get; set; }
        public Font ValueFont { get; set; }
        public bool ValueFontAutosize { get; set; }
        public bool ValueView { get; set; } = true;
        public TextPositions TextPosition { get; set; }
        public Color BaseArcColor { get; set; } = Color.Black;
        public int BaseArcStart { get; set; } = 135;
        public int BaseArcSweep { get; set; } = 270;
        public int BaseArcWidth { get; set; } = 2;
        public float ScaleMinValue { get; set; }
        public float ScaleMaxValue { get; set; } = 100;
        /// <summary>The scale grows to take in a value beyond it.</summary>
        public bool ScaleMinAuto { get; set; }
        public bool ScaleMaxAuto { get; set; }
        public int ScaleLinesMajorCount { get; set; } = 5;
        public int ScaleLinesMajorWidth { get; set; } = 2;
        public string ScaleFormat { get; set; }
        public int ScaleExponent { get; set; }

        // Ranges: the scalar Range* properties are views on element Range_Idx of the Ranges* arrays.
        public int Range_Idx { get; set; }
        public Color[] RangesColor { get; set; } = new Color[5];
        public bool[] RangesEnabled { get; set; } = new bool[5];
        public float[] RangesStartValue { get; set; } = new float[5];
        public float[] RangesStopValue { get; set; } = new float[5];
        public Color RangeColor { get => GaugeDraw.Get(RangesColor, Range_Idx); set => GaugeDraw.Set(RangesColor, Range_Idx, value); }
        public bool RangeEnabled { get => GaugeDraw.Get(RangesEnabled, Range_Idx); set => GaugeDraw.Set(RangesEnabled, Range_Idx, value); }
        public float RangeStartValue { get => GaugeDraw.Get(RangesStartValue, Range_Idx); set => GaugeDraw.Set(RangesStartValue, Range_Idx, value); }
        public float RangeStopValue { get => GaugeDraw.Get(RangesStopValue, Range_Idx); set => GaugeDraw.Set(RangesStopValue, Range_Idx, value); }

        /// <summary>The values the needles show: one, or the phases that have a value.</summary>
        float[] Shown()
        {
            float[] P = new[] { _ValueR, _ValueS, _ValueT }.Where(v => !float.IsNaN(v)).ToArray();
            if (P.Length == 0) return new[] { _Value };
            if (Value3Type == Value3Types.Average) return new[] { P.Average() };
            if (Value3Type == Value3Types.Sum) return new[] { P.Sum() };
            return P;
        }

        string ValueText(float[] V)
        {
            string S = string.Join(" / ", V.Select(v => string.IsNullOrEmpty(_ValueFormat) ? v.ToString() : v.ToString(_ValueFormat)));
            return string.IsNullOrEmpty(_Unit) ? S : S + " " + _Unit;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            float[] V = Shown();
            float Min = ScaleMinValue, Max = ScaleMaxValue;
            foreach (float v in V.Where(x => !float.IsNaN(x)))
            {
                if (ScaleMinAuto) Min = Math.Min(Min, v);
                if (ScaleMaxAuto) Max = Math.Max(Max, v);
            }
            Font F = ValueFont ?? Font;
            bool OwnFont = ValueFontAutosize;
            if (OwnFont) F = new Font(F.FontFamily, Math.Max(6f, Math.Min(Width, Height) / 10f), F.Style);
            // Lines for the caption (top or bottom) and the value (below the arc); the arc fits between them.
            int TextH = Font.Height + 2, ValueH = ValueView ? F.Height + 2 : 0;
            float Top = 2 + (TextPosition == TextPositions.Top ? TextH : 0);
            float Bottom = Height - 2 - ValueH - (TextPosition == TextPositions.Bottom ? TextH : 0);
            GaugeDraw.Fit(new RectangleF(4, Top, Width - 8, Math.Max(1, Bottom - Top)), BaseArcStart, BaseArcSweep, out PointF C, out float R);
            R -= BaseArcWidth * 3;
            int Start = BaseArcStart, Sweep = BaseArcSweep;

            for (int i = 0; i < Math.Min(RangesEnabled?.Length ?? 0, 5); i++)
                if (RangesEnabled[i])
                    GaugeDraw.Arc(G, GaugeDraw.Get(RangesColor, i), BaseArcWidth * 3, C, R - BaseArcWidth * 2,
                        GaugeDraw.Angle(GaugeDraw.Get(RangesStartValue, i), Min, Max, Start, Sweep),
                        GaugeDraw.Angle(GaugeDraw.Get(RangesStopValue, i), Min, Max, Start, Sweep));
            GaugeDraw.Arc(G, BaseArcColor, BaseArcWidth, C, R, Start, Start + Sweep);
            for (int i = 0; i <= ScaleLinesMajorCount && ScaleLinesMajorCount > 0; i++)
                GaugeDraw.Line(G, BaseArcColor, ScaleLinesMajorWidth, C, R - BaseArcWidth * 4, R, Start + Sweep * i / (float)ScaleLinesMajorCount);

            Color[] NeedleColors = V.Length > 1 ? new[] { Color.Red, Color.Green, Color.Blue } : new[] { ForeColor };
            for (int i = 0; i < V.Length; i++)
                if (!float.IsNaN(V[i]))
                    GaugeDraw.Line(G, _Error || !Enabled ? Color.Gray : NeedleColors[i % NeedleColors.Length], 2, C, 0, R * 0.9f, GaugeDraw.Angle(V[i], Min, Max, Start, Sweep));

            using (StringFormat SF = new StringFormat { Alignment = StringAlignment.Center })
            {
                if (ValueView)
                    using (Brush B = new SolidBrush(_Error ? Color.Red : ForeColor))
                        G.DrawString(ValueText(V), F, B, new RectangleF(0, Bottom, Width, ValueH), SF);
                float TextY = TextPosition == TextPositions.Top ? 2 : TextPosition == TextPositions.Middle ? C.Y - R / 2 : Height - 2 - TextH;
                using (Brush B = new SolidBrush(ForeColor))
                    G.DrawString(Text, Font, B, new RectangleF(0, TextY, Width, TextH), SF);
            }
            if (OwnFont) F.Dispose();
        }
    }

    public class DataValueGauge1Control : UserControl
    {
        public enum HandTypes { Line, LineBig }

        float _Value;

        public DataValueGauge1Control()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(200, 200);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => base.Text; set { base.Text = value; Invalidate(); } }
        public float Value { get => _Value; set { _Value = value; Invalidate(); } }
        public float ValueMin { get; set; }
        public float ValueMax { get; set; } = 100;
        /// <summary>Centre of the dial in control pixels; the radii below are in the same pixels.</summary>
        public Point Center { get; set; } = new Point(100, 100);
        public Color BaseArcColor { get; set; } = Color.Gray;
        public int BaseArcRadius { get; set; } = 80;
        public int BaseArcStart { get; set; } = 135;
        public int BaseArcSweep { get; set; } = 270;
        public int BaseArcWidth { get; set; } = 2;
        public Color HandColorOuter { get; set; } = Color.Gray;
        public Color HandColorInner { get; set; } = Color.DimGray;
        public int HandRadius { get; set; } = 80;
        public int HandWidth { get; set; } = 2;
        public HandTypes NeedleType { get; set; }

        // Captions: the scalar Cap* properties are views on element Cap_Idx of the Caps* arrays.
        public byte Cap_Idx { get; set; }
        public Color[] CapColors { get; set; } = new Color[5];
        public Point[] CapsPosition { get; set; } = new Point[5];
        public string[] CapsText { get; set; } = new string[5];
        public Point CapPosition { get => GaugeDraw.Get(CapsPosition, Cap_Idx); set => GaugeDraw.Set(CapsPosition, Cap_Idx, value); }
        public string CapText { get => GaugeDraw.Get(CapsText, Cap_Idx); set => GaugeDraw.Set(CapsText, Cap_Idx, value); }

        // Ranges: the scalar Range* properties are views on element Range_Idx of the Ranges* arrays.
        public int Range_Idx { get; set; }
        public Color[] RangesColor { get; set; } = new Color[5];
        public bool[] RangesEnabled { get; set; } = new bool[5];
        public float[] RangesStartValue { get; set; } = new float[5];
        public float[] RangesEndValue { get; set; } = new float[5];
        public int[] RangesInnerRadius { get; set; } = new int[5];
        public int[] RangesOuterRadius { get; set; } = new int[5];
        public Color RangeColor { get => GaugeDraw.Get(RangesColor, Range_Idx); set => GaugeDraw.Set(RangesColor, Range_Idx, value); }
        public bool RangeEnabled { get => GaugeDraw.Get(RangesEnabled, Range_Idx); set => GaugeDraw.Set(RangesEnabled, Range_Idx, value); }
        public float RangeStartValue { get => GaugeDraw.Get(RangesStartValue, Range_Idx); set => GaugeDraw.Set(RangesStartValue, Range_Idx, value); }
        public float RangeStopValue { get => GaugeDraw.Get(RangesEndValue, Range_Idx); set => GaugeDraw.Set(RangesEndValue, Range_Idx, value); }
        public int RangeInnerRadius { get => GaugeDraw.Get(RangesInnerRadius, Range_Idx); set => GaugeDraw.Set(RangesInnerRadius, Range_Idx, value); }
        public int RangeOuterRadius { get => GaugeDraw.Get(RangesOuterRadius, Range_Idx); set => GaugeDraw.Set(RangesOuterRadius, Range_Idx, value); }

        // Scale: major lines every ScaleLinesMajorStepValue with their numbers; the minor and
        // intermediate lines are kept as set but not drawn.
        public Color ScaleLinesInterColor { get; set; }
        public int ScaleLinesInterInnerRadius { get; set; }
        public int ScaleLinesInterOuterRadius { get; set; }
        public int ScaleLinesInterWidth { get; set; }
        public Color ScaleLinesMajorColor { get; set; } = Color.Black;
        public int ScaleLinesMajorInnerRadius { get; set; } = 70;
        public int ScaleLinesMajorOuterRadius { get; set; } = 80;
        public float ScaleLinesMajorStepValue { get; set; } = 10;
        public int ScaleLinesMajorWidth { get; set; } = 2;
        public Color ScaleLinesMinorColor { get; set; }
        public int ScaleLinesMinorInnerRadius { get; set; }
        public int ScaleLinesMinorNumOf { get; set; }
        public int ScaleLinesMinorOuterRadius { get; set; }
        public int ScaleLinesMinorWidth { get; set; }
        public Color ScaleNumbersColor { get; set; } = Color.Black;
        public string ScaleNumbersFormat { get; set; }
        public int ScaleNumbersRadius { get; set; } = 95;
        public int ScaleNumbersRotation { get; set; }
        public int ScaleNumbersStartScaleLine { get; set; }
        public int ScaleNumbersStepScaleLines { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            PointF C = Center;
            int Start = BaseArcStart, Sweep = BaseArcSweep;
            float Min = ValueMin, Max = ValueMax;

            for (int i = 0; i < (RangesEnabled?.Length ?? 0); i++)
                if (RangesEnabled[i])
                {
                    int Ri = GaugeDraw.Get(RangesInnerRadius, i), Ro = GaugeDraw.Get(RangesOuterRadius, i);
                    GaugeDraw.Arc(G, GaugeDraw.Get(RangesColor, i), Ro - Ri, C, (Ri + Ro) / 2f,
                        GaugeDraw.Angle(GaugeDraw.Get(RangesStartValue, i), Min, Max, Start, Sweep),
                        GaugeDraw.Angle(GaugeDraw.Get(RangesEndValue, i), Min, Max, Start, Sweep));
                }
            GaugeDraw.Arc(G, BaseArcColor, BaseArcWidth, C, BaseArcRadius, Start, Start + Sweep);

            if (ScaleLinesMajorStepValue > 0 && Max > Min)
            {
                int N = (int)Math.Floor((Max - Min) / ScaleLinesMajorStepValue + 1e-4);
                using (Brush B = new SolidBrush(ScaleNumbersColor))
                    for (int i = 0; i <= N && i <= 1000; i++)
                    {
                        float v = Min + i * ScaleLinesMajorStepValue, A = GaugeDraw.Angle(v, Min, Max, Start, Sweep);
                        GaugeDraw.Line(G, ScaleLinesMajorColor, ScaleLinesMajorWidth, C, ScaleLinesMajorInnerRadius, ScaleLinesMajorOuterRadius, A);
                        if (ScaleNumbersStepScaleLines > 0 && i >= ScaleNumbersStartScaleLine && (i - ScaleNumbersStartScaleLine) % ScaleNumbersStepScaleLines == 0)
                        {
                            string S = string.IsNullOrEmpty(ScaleNumbersFormat) ? v.ToString() : v.ToString(ScaleNumbersFormat);
                            SizeF Sz = G.MeasureString(S, Font);
                            PointF P = GaugeDraw.Point(C, ScaleNumbersRadius, A);
                            G.DrawString(S, Font, B, P.X - Sz.Width / 2, P.Y - Sz.Height / 2);
                        }
                    }
            }

            float HA = GaugeDraw.Angle(_Value, Min, Max, Start, Sweep);
            GaugeDraw.Line(G, HandColorOuter, NeedleType == HandTypes.LineBig ? HandWidth * 2 : HandWidth, C, 0, HandRadius, HA);
            GaugeDraw.Line(G, HandColorInner, HandWidth, C, 0, HandRadius, HA);

            using (StringFormat SF = new StringFormat { Alignment = StringAlignment.Center })
            using (Brush B = new SolidBrush(ForeColor))
            {
                G.DrawString(Text, Font, B, new RectangleF(C.X - BaseArcRadius, C.Y + BaseArcRadius / 3f, 2 * BaseArcRadius, Font.Height + 2), SF);
                G.DrawString(_Value.ToString(), Font, B, new RectangleF(C.X - BaseArcRadius, C.Y + BaseArcRadius / 3f + Font.Height + 2, 2 * BaseArcRadius, Font.Height + 2), SF);
                for (int i = 0; i < (CapsText?.Length ?? 0); i++)
                    if (!string.IsNullOrEmpty(CapsText[i]))
                        using (Brush CB = new SolidBrush(GaugeDraw.Get(CapColors, i)))
                            G.DrawString(CapsText[i], Font, CB, GaugeDraw.Get(CapsPosition, i));
            }
        }
    }
}
