// Replacement for the maker's MiscLib, which cannot be had: MiscLib.Clocks.Controls (analog clock of a remote
// time), only the members CommunicLib calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscLib.Clocks.Controls
{
    public class DateTimeEventArgs : EventArgs { public DateTime DTS { get; set; } }
    public delegate void Delegate_DateTime(object sender, DateTimeEventArgs e);

    /// <summary>
    /// Analog clock of a remote time: local time less DateTimeDiff (DateTimeDiff = local - remote). Each second it
    /// redraws and raises RemoteDateTime with the time shown.
    /// </summary>
    public class ClockAnalog3Control : UserControl
    {
        readonly Timer SecondTimer = new Timer { Interval = 1000 };
        TimeSpan _DateTimeDiff;

        public ClockAnalog3Control()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            Size = new Size(70, 70);
            SecondTimer.Tick += (s, e) =>
            {
                Invalidate();
                RemoteDateTime?.Invoke(this, new DateTimeEventArgs { DTS = Shown });
            };
            SecondTimer.Start();
        }
        public ClockAnalog3Control(IContainer c) : this() { c?.Add(this); }

        public TimeSpan DateTimeDiff { get => _DateTimeDiff; set { _DateTimeDiff = value; Invalidate(); } }
        /// <summary>Draws a tick for each minute as well as the twelve hour ticks.</summary>
        public bool Minute1TicksEnabled { get; set; }
        public event Delegate_DateTime RemoteDateTime;

        DateTime Shown => DateTime.Now - _DateTimeDiff;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics G = e.Graphics;
            G.SmoothingMode = SmoothingMode.AntiAlias;
            float R = Math.Max(2, Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 2);
            PointF C = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
            G.DrawEllipse(Pens.Black, C.X - R, C.Y - R, 2 * R, 2 * R);
            for (int i = 0; i < 60; i++)
                if (i % 5 == 0 || Minute1TicksEnabled)
                    Hand(G, i % 5 == 0 ? 2 : 1, Color.Black, C, R * (i % 5 == 0 ? 0.85f : 0.92f), R, i * 6);
            DateTime T = Shown;
            Hand(G, 3, Color.Black, C, 0, R * 0.5f, (T.Hour % 12 + T.Minute / 60f) * 30);
            Hand(G, 2, Color.Black, C, 0, R * 0.75f, (T.Minute + T.Second / 60f) * 6);
            Hand(G, 1, Color.Red, C, 0, R * 0.85f, T.Second * 6);
        }

        /// <summary>Line from radius R1 to R2 at the clock angle (degrees from 12 o'clock, clockwise).</summary>
        static void Hand(Graphics G, float Width, Color Color, PointF C, float R1, float R2, float Angle)
        {
            double A = (Angle - 90) * Math.PI / 180;
            float Cos = (float)Math.Cos(A), Sin = (float)Math.Sin(A);
            using (Pen P = new Pen(Color, Width))
                G.DrawLine(P, C.X + R1 * Cos, C.Y + R1 * Sin, C.X + R2 * Cos, C.Y + R2 * Sin);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) SecondTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
