// Replacement for the maker's MiscLib, which cannot be had: MiscLib.DataChart (time chart of named series),
// only the members CommunicLib calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace MiscLib.DataChart
{
    /// <summary>
    /// Time chart: each series (created by its first DataInsert) is a line in its colour against the left (axis 0)
    /// or right (axis 1) value scale; the last HistoryTime up to the newest point is kept and shown. A legend line
    /// shows each series' last value with its unit.
    /// </summary>
    public class DataChartControl : UserControl
    {
        class Series
        {
            public string Name, Unit;
            public Color Color;
            public int Axis;
            public readonly List<KeyValuePair<DateTime, double>> Points = new List<KeyValuePair<DateTime, double>>();
        }

        readonly List<Series> SeriesList = new List<Series>();
        DateTime Newest = DateTime.MinValue;

        public DataChartControl()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            BackColor = Color.White;
            Size = new Size(300, 200);
        }

        public TimeSpan HistoryTime { get; set; } = TimeSpan.FromMinutes(30);

        /// <summary>Adds a point (may be called from any thread).</summary>
        public void DataInsert(string seriesName, string unit, Color color, int axis, DateTime dts, double value)
        {
            lock (SeriesList)
            {
                Series S = SeriesList.FirstOrDefault(x => x.Name == seriesName);
                if (S == null) SeriesList.Add(S = new Series { Name = seriesName });
                S.Unit = unit;
                S.Color = color;
                S.Axis = axis;
                S.Points.Add(new KeyValuePair<DateTime, double>(dts, value));
                S.Points.Sort((a, b) => a.Key.CompareTo(b.Key));
                if (dts > Newest) Newest = dts;
                foreach (Series O in SeriesList)
                    O.Points.RemoveAll(p => p.Key < Newest - HistoryTime);
            }
            if (InvokeRequired) { if (IsHandleCreated) BeginInvoke(new Action(Invalidate)); }
            else Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            int H = Font.Height;
            lock (SeriesList)
            {
                // Legend: last value of each series.
                float X = 4;
                foreach (Series S in SeriesList.Where(s => s.Points.Count > 0))
                {
                    string L = string.Format("{0}: {1:0.###} {2}", S.Name, S.Points.Last().Value, S.Unit).TrimEnd();
                    using (Brush B = new SolidBrush(S.Color)) G.DrawString(L, Font, B, X, 2);
                    X += G.MeasureString(L, Font).Width + 8;
                }
                Rectangle Plot = new Rectangle(50, H + 6, Math.Max(1, Width - 100), Math.Max(1, Height - 2 * H - 12));
                G.DrawRectangle(Pens.Gray, Plot);
                if (Newest == DateTime.MinValue) return;
                DateTime T0 = Newest - HistoryTime;
                double Span = Math.Max(1e-3, HistoryTime.TotalSeconds);
                G.DrawString(T0.ToString("HH:mm:ss"), Font, Brushes.Black, Plot.Left, Plot.Bottom + 2);
                string TN = Newest.ToString("HH:mm:ss");
                G.DrawString(TN, Font, Brushes.Black, Plot.Right - G.MeasureString(TN, Font).Width, Plot.Bottom + 2);

                for (int Axis = 0; Axis <= 1; Axis++)
                {
                    List<Series> OnAxis = SeriesList.Where(s => (s.Axis == 1 ? 1 : 0) == Axis && s.Points.Count > 0).ToList();
                    if (OnAxis.Count == 0) continue;
                    double Min = OnAxis.Min(s => s.Points.Min(p => p.Value)), Max = OnAxis.Max(s => s.Points.Max(p => p.Value));
                    if (Max - Min < 1e-9) { Min -= 1; Max += 1; }
                    float LX = Axis == 0 ? 2 : Plot.Right + 2;
                    G.DrawString(Max.ToString("0.###"), Font, Brushes.Black, LX, Plot.Top);
                    G.DrawString(Min.ToString("0.###"), Font, Brushes.Black, LX, Plot.Bottom - H);
                    foreach (Series S in OnAxis)
                    {
                        PointF[] P = S.Points.Select(p => new PointF(
                            Plot.Left + (float)((p.Key - T0).TotalSeconds / Span * Plot.Width),
                            Plot.Bottom - (float)((p.Value - Min) / (Max - Min) * Plot.Height))).ToArray();
                        using (Pen Pn = new Pen(S.Color, 1.5f))
                            if (P.Length > 1) G.DrawLines(Pn, P);
                            else G.DrawEllipse(Pn, P[0].X - 2, P[0].Y - 2, 4, 4);
                    }
                }
            }
        }
    }
}
