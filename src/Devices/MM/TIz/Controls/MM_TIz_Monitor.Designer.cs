namespace CommunicLib.Devices.MM.TIz.Controls
{
    partial class MM_TIz_Monitor
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MM_TIz_Monitor));
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.Sts_Monitor = new System.Windows.Forms.StatusStrip();
            this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
            this.Dvv_MeasureValue = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvg_MeasureValue = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.DataChartView = new MiscLib.DataChart.DataChartControl();
            this.Tls_Monitor.SuspendLayout();
            this.Tlp_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tstb_Automatic});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(797, 25);
            this.Tls_Monitor.TabIndex = 1;
            this.Tls_Monitor.Text = "toolStrip1";
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new System.Drawing.Size(99, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
            // 
            // Tstb_Automatic
            // 
            this.Tstb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Automatic.Image")));
            this.Tstb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:01");
            this.Tstb_Automatic.Intervals = new System.TimeSpan[] {
        System.TimeSpan.Parse("00:00:01"),
        System.TimeSpan.Parse("00:00:02"),
        System.TimeSpan.Parse("00:00:04"),
        System.TimeSpan.Parse("00:00:30")};
            this.Tstb_Automatic.Name = "Tstb_Automatic";
            this.Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
            this.Tstb_Automatic.Text = "Automatic";
            this.Tstb_Automatic.ToolTipText = "Automatic \nOFF";
            this.Tstb_Automatic.Tick += new System.EventHandler(this.Tstb_Automatic_Tick);
            // 
            // Sts_Monitor
            // 
            this.Sts_Monitor.Location = new System.Drawing.Point(0, 403);
            this.Sts_Monitor.Name = "Sts_Monitor";
            this.Sts_Monitor.Size = new System.Drawing.Size(797, 22);
            this.Sts_Monitor.TabIndex = 2;
            this.Sts_Monitor.Text = "statusStrip1";
            // 
            // Tlp_Monitor
            // 
            this.Tlp_Monitor.ColumnCount = 2;
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Monitor.Controls.Add(this.Dvv_MeasureValue, 0, 0);
            this.Tlp_Monitor.Controls.Add(this.Dvg_MeasureValue, 1, 0);
            this.Tlp_Monitor.Controls.Add(this.DataChartView, 0, 1);
            this.Tlp_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Monitor.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Monitor.Name = "Tlp_Monitor";
            this.Tlp_Monitor.RowCount = 2;
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Monitor.Size = new System.Drawing.Size(797, 378);
            this.Tlp_Monitor.TabIndex = 3;
            // 
            // Dvv_MeasureValue
            // 
            this.Dvv_MeasureValue.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTimeOnly;
            this.Dvv_MeasureValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_MeasureValue.Format = "0.000";
            this.Dvv_MeasureValue.Location = new System.Drawing.Point(3, 3);
            this.Dvv_MeasureValue.MinimumSize = new System.Drawing.Size(64, 48);
            this.Dvv_MeasureValue.Name = "Dvv_MeasureValue";
            this.Dvv_MeasureValue.Size = new System.Drawing.Size(392, 183);
            this.Dvv_MeasureValue.StateStr = null;
            this.Dvv_MeasureValue.TabIndex = 0;
            this.Dvv_MeasureValue.Text = "Measure Value";
            this.Dvv_MeasureValue.Unit = "X";
            this.Dvv_MeasureValue.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_MeasureValue.ValueDateTime = new System.DateTime(0L);
            // 
            // Dvg_MeasureValue
            // 
            this.Dvg_MeasureValue.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_MeasureValue.BaseArcStart = 135;
            this.Dvg_MeasureValue.BaseArcSweep = 270;
            this.Dvg_MeasureValue.BaseArcWidth = 2;
            this.Dvg_MeasureValue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_MeasureValue.Error = false;
            this.Dvg_MeasureValue.Location = new System.Drawing.Point(401, 3);
            this.Dvg_MeasureValue.Name = "Dvg_MeasureValue";
            this.Dvg_MeasureValue.Range_Idx = 0;
            this.Dvg_MeasureValue.RangeColor = System.Drawing.Color.Red;
            this.Dvg_MeasureValue.RangeEnabled = false;
            this.Dvg_MeasureValue.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_MeasureValue.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_MeasureValue.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_MeasureValue.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_MeasureValue.RangeStartValue = -50F;
            this.Dvg_MeasureValue.RangeStopValue = -30F;
            this.Dvg_MeasureValue.ScaleLinesMajorCount = 5;
            this.Dvg_MeasureValue.ScaleLinesMajorWidth = 2;
            this.Dvg_MeasureValue.ScaleMaxValue = 50F;
            this.Dvg_MeasureValue.ScaleMinValue = 0F;
            this.Dvg_MeasureValue.Size = new System.Drawing.Size(393, 183);
            this.Dvg_MeasureValue.TabIndex = 1;
            this.Dvg_MeasureValue.Text = "Measure Value";
            this.Dvg_MeasureValue.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Middle;
            this.Dvg_MeasureValue.Unit = "°C";
            this.Dvg_MeasureValue.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_MeasureValue.ValueFontAutosize = true;
            this.Dvg_MeasureValue.ValueFormat = "0.0";
            this.Dvg_MeasureValue.ValueR = float.NaN;
            this.Dvg_MeasureValue.ValueS = float.NaN;
            this.Dvg_MeasureValue.ValueT = float.NaN;
            this.Dvg_MeasureValue.ValueView = true;
            // 
            // DataChartView
            // 
            this.Tlp_Monitor.SetColumnSpan(this.DataChartView, 2);
            this.DataChartView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataChartView.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.DataChartView.Location = new System.Drawing.Point(3, 192);
            this.DataChartView.Name = "DataChartView";
            this.DataChartView.Size = new System.Drawing.Size(791, 183);
            this.DataChartView.TabIndex = 2;
            // 
            // MM_TIz_Monitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Monitor);
            this.Controls.Add(this.Sts_Monitor);
            this.Controls.Add(this.Tls_Monitor);
            this.Name = "MM_TIz_Monitor";
            this.Size = new System.Drawing.Size(797, 425);
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.Tlp_Monitor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
        private System.Windows.Forms.StatusStrip Sts_Monitor;
        private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_MeasureValue;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_MeasureValue;
        private MiscLib.DataChart.DataChartControl DataChartView;
    }
}
