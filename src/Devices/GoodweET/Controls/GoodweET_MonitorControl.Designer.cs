namespace CommunicLib.Devices.GoodweET.Controls
{
	partial class GoodweET_MonitorControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_MonitorControl));
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			this.Tlp_Main = new System.Windows.Forms.ToolStrip();
			this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
			this.Tls_Refresh = new System.Windows.Forms.ToolStripSeparator();
			this.Tstb_Auto = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
			this.Sts_Main = new System.Windows.Forms.StatusStrip();
			this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
			this.Sss_Update = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
			this.Crt_EnergyStatistics = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
			this.Grb_Panels = new System.Windows.Forms.GroupBox();
			this.Dvg_PV_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
			this.Dvc_PV_EnergyDay = new MiscLib.DataValue.Controls.DataValueCounter2Control();
			this.Grb_Meter = new System.Windows.Forms.GroupBox();
			this.Dvg_Meter_PowerActive = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
			this.Grb_Inverter = new System.Windows.Forms.GroupBox();
			this.Dvst_Efficienty = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
			this.Dvst_WorkMode = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
			this.Dvg_Inv_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
			this.Grb_Load = new System.Windows.Forms.GroupBox();
			this.Dvc_Load_EnergyDay = new MiscLib.DataValue.Controls.DataValueCounter2Control();
			this.Dvg_Load_X_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
			this.Grb_EnergyStatistics = new System.Windows.Forms.GroupBox();
			this.Grb_Ballast = new System.Windows.Forms.GroupBox();
			this.Tlp_Ballast = new System.Windows.Forms.TableLayoutPanel();
			this.Dvg_BallastBPerc = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
			this.Dvg_BallastAPerc = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
			this.Tlp_Main.SuspendLayout();
			this.Sts_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Crt_EnergyStatistics)).BeginInit();
			this.Tlp_Monitor.SuspendLayout();
			this.Grb_Panels.SuspendLayout();
			this.Grb_Meter.SuspendLayout();
			this.Grb_Inverter.SuspendLayout();
			this.Grb_Load.SuspendLayout();
			this.Grb_EnergyStatistics.SuspendLayout();
			this.Grb_Ballast.SuspendLayout();
			this.Tlp_Ballast.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tlp_Main
			// 
			this.Tlp_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_Refresh,
			this.Tls_Refresh,
			this.Tstb_Auto});
			this.Tlp_Main.Location = new System.Drawing.Point(0, 0);
			this.Tlp_Main.Name = "Tlp_Main";
			this.Tlp_Main.Size = new System.Drawing.Size(886, 25);
			this.Tlp_Main.TabIndex = 0;
			this.Tlp_Main.Text = "Main";
			// 
			// Tsb_Refresh
			// 
			this.Tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Refresh.Image")));
			this.Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Refresh.Name = "Tsb_Refresh";
			this.Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
			this.Tsb_Refresh.Text = "Refresh";
			this.Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
			// 
			// Tls_Refresh
			// 
			this.Tls_Refresh.Name = "Tls_Refresh";
			this.Tls_Refresh.Size = new System.Drawing.Size(6, 25);
			// 
			// Tstb_Auto
			// 
			this.Tstb_Auto.Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Auto.Image")));
			this.Tstb_Auto.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tstb_Auto.Interval = System.TimeSpan.Parse("00:00:00");
			this.Tstb_Auto.Intervals = new System.TimeSpan[] {
			System.TimeSpan.Parse("00:15:00")};
			this.Tstb_Auto.Name = "Tstb_Auto";
			this.Tstb_Auto.Size = new System.Drawing.Size(62, 22);
			this.Tstb_Auto.Text = "Auto";
			this.Tstb_Auto.Tick += new System.EventHandler(this.Tstb_Auto_Tick);
			// 
			// Sts_Main
			// 
			this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tssl_UpdateDT,
			this.Sss_Update});
			this.Sts_Main.Location = new System.Drawing.Point(0, 530);
			this.Sts_Main.Name = "Sts_Main";
			this.Sts_Main.Size = new System.Drawing.Size(886, 23);
			this.Sts_Main.TabIndex = 1;
			this.Sts_Main.Text = "statusStrip1";
			// 
			// Tssl_UpdateDT
			// 
			this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
			this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
			this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
			this.Tssl_UpdateDT.Text = "UpdateDT";
			// 
			// Sss_Update
			// 
			this.Sss_Update.Name = "Sss_Update";
			this.Sss_Update.Size = new System.Drawing.Size(6, 23);
			// 
			// Crt_EnergyStatistics
			// 
			this.Crt_EnergyStatistics.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			chartArea1.Name = "ChartArea1";
			this.Crt_EnergyStatistics.ChartAreas.Add(chartArea1);
			legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			legend1.Name = "Legend1";
			this.Crt_EnergyStatistics.Legends.Add(legend1);
			this.Crt_EnergyStatistics.Location = new System.Drawing.Point(3, 19);
			this.Crt_EnergyStatistics.Name = "Crt_EnergyStatistics";
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			this.Crt_EnergyStatistics.Series.Add(series1);
			this.Crt_EnergyStatistics.Size = new System.Drawing.Size(284, 150);
			this.Crt_EnergyStatistics.TabIndex = 3;
			this.Crt_EnergyStatistics.Text = "chart1";
			// 
			// Tlp_Monitor
			// 
			this.Tlp_Monitor.ColumnCount = 3;
			this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.Tlp_Monitor.Controls.Add(this.Grb_Panels, 0, 0);
			this.Tlp_Monitor.Controls.Add(this.Grb_Meter, 2, 0);
			this.Tlp_Monitor.Controls.Add(this.Grb_Inverter, 1, 0);
			this.Tlp_Monitor.Controls.Add(this.Grb_Load, 1, 1);
			this.Tlp_Monitor.Controls.Add(this.Grb_EnergyStatistics, 2, 1);
			this.Tlp_Monitor.Controls.Add(this.Grb_Ballast, 0, 1);
			this.Tlp_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tlp_Monitor.Location = new System.Drawing.Point(0, 25);
			this.Tlp_Monitor.Name = "Tlp_Monitor";
			this.Tlp_Monitor.RowCount = 3;
			this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
			this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
			this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 76F));
			this.Tlp_Monitor.Size = new System.Drawing.Size(886, 505);
			this.Tlp_Monitor.TabIndex = 4;
			// 
			// Grb_Panels
			// 
			this.Grb_Panels.Controls.Add(this.Dvg_PV_Power);
			this.Grb_Panels.Controls.Add(this.Dvc_PV_EnergyDay);
			this.Grb_Panels.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Panels.Location = new System.Drawing.Point(3, 3);
			this.Grb_Panels.Name = "Grb_Panels";
			this.Grb_Panels.Size = new System.Drawing.Size(289, 187);
			this.Grb_Panels.TabIndex = 4;
			this.Grb_Panels.TabStop = false;
			this.Grb_Panels.Text = "Panels";
			// 
			// Dvg_PV_Power
			// 
			this.Dvg_PV_Power.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvg_PV_Power.BaseArcColor = System.Drawing.Color.Black;
			this.Dvg_PV_Power.BaseArcStart = 180;
			this.Dvg_PV_Power.BaseArcSweep = 90;
			this.Dvg_PV_Power.BaseArcWidth = 2;
			this.Dvg_PV_Power.Error = false;
			this.Dvg_PV_Power.Location = new System.Drawing.Point(3, 16);
			this.Dvg_PV_Power.ScaleExponent = 3;
			this.Dvg_PV_Power.Name = "Dvg_PV_Power";
			this.Dvg_PV_Power.Range_Idx = 3;
			this.Dvg_PV_Power.RangeColor = System.Drawing.Color.Orange;
			this.Dvg_PV_Power.RangeEnabled = true;
			this.Dvg_PV_Power.RangesColor = new System.Drawing.Color[] {
			System.Drawing.Color.Red,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Yellow,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Red};
			this.Dvg_PV_Power.RangesEnabled = new bool[] {
			false,
			false,
			true,
			true,
			false};
			this.Dvg_PV_Power.RangesStartValue = new float[] {
			-50F,
			-30F,
			0F,
			8000F,
			30F};
			this.Dvg_PV_Power.RangesStopValue = new float[] {
			-30F,
			-10F,
			8000F,
			10000F,
			50F};
			this.Dvg_PV_Power.RangeStartValue = 8000F;
			this.Dvg_PV_Power.RangeStopValue = 10000F;
			this.Dvg_PV_Power.ScaleLinesMajorCount = 5;
			this.Dvg_PV_Power.ScaleLinesMajorWidth = 2;
			this.Dvg_PV_Power.ScaleMaxAuto = true;
			this.Dvg_PV_Power.ScaleMaxValue = 5000F;
			this.Dvg_PV_Power.ScaleMinValue = 0F;
			this.Dvg_PV_Power.Size = new System.Drawing.Size(283, 112);
			this.Dvg_PV_Power.TabIndex = 1;
			this.Dvg_PV_Power.Text = "PV Power";
			this.Dvg_PV_Power.Unit = "W";
			this.Dvg_PV_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Dvg_PV_Power.ValueFontAutosize = true;
			this.Dvg_PV_Power.ValueR = float.NaN;
			this.Dvg_PV_Power.ValueS = float.NaN;
			this.Dvg_PV_Power.ValueT = float.NaN;
			this.Dvg_PV_Power.ValueView = true;
			// 
			// Dvc_PV_EnergyDay
			// 
			this.Dvc_PV_EnergyDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvc_PV_EnergyDay.IntegerDigit = 2;
			this.Dvc_PV_EnergyDay.Location = new System.Drawing.Point(3, 134);
			this.Dvc_PV_EnergyDay.Name = "Dvc_PV_EnergyDay";
			this.Dvc_PV_EnergyDay.Padding = new System.Windows.Forms.Padding(3);
			this.Dvc_PV_EnergyDay.Size = new System.Drawing.Size(283, 47);
			this.Dvc_PV_EnergyDay.TabIndex = 11;
			this.Dvc_PV_EnergyDay.Text = "PV Energy Day";
			this.Dvc_PV_EnergyDay.Unit = "kWh";
			this.Dvc_PV_EnergyDay.Value = 0D;
			this.Dvc_PV_EnergyDay.ValueDateTime = new System.DateTime(2024, 12, 1, 0, 0, 0, 0);
			// 
			// Grb_Meter
			// 
			this.Grb_Meter.Controls.Add(this.Dvg_Meter_PowerActive);
			this.Grb_Meter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Meter.Location = new System.Drawing.Point(593, 3);
			this.Grb_Meter.Name = "Grb_Meter";
			this.Grb_Meter.Size = new System.Drawing.Size(290, 187);
			this.Grb_Meter.TabIndex = 5;
			this.Grb_Meter.TabStop = false;
			this.Grb_Meter.Text = "Meter";
			// 
			// Dvg_Meter_PowerActive
			// 
			this.Dvg_Meter_PowerActive.BaseArcColor = System.Drawing.Color.Black;
			this.Dvg_Meter_PowerActive.BaseArcStart = 135;
			this.Dvg_Meter_PowerActive.BaseArcSweep = 270;
			this.Dvg_Meter_PowerActive.BaseArcWidth = 2;
			this.Dvg_Meter_PowerActive.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dvg_Meter_PowerActive.Error = false;
			this.Dvg_Meter_PowerActive.Location = new System.Drawing.Point(3, 16);
			this.Dvg_Meter_PowerActive.ScaleExponent = 3;
			this.Dvg_Meter_PowerActive.Name = "Dvg_Meter_PowerActive";
			this.Dvg_Meter_PowerActive.Range_Idx = 4;
			this.Dvg_Meter_PowerActive.RangeColor = System.Drawing.Color.Lime;
			this.Dvg_Meter_PowerActive.RangeEnabled = true;
			this.Dvg_Meter_PowerActive.RangesColor = new System.Drawing.Color[] {
			System.Drawing.Color.Red,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Green,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Lime};
			this.Dvg_Meter_PowerActive.RangesEnabled = new bool[] {
			true,
			false,
			false,
			false,
			true};
			this.Dvg_Meter_PowerActive.RangesStartValue = new float[] {
			-5000F,
			-30F,
			-10F,
			10F,
			0F};
			this.Dvg_Meter_PowerActive.RangesStopValue = new float[] {
			0F,
			-10F,
			10F,
			30F,
			5000F};
			this.Dvg_Meter_PowerActive.RangeStartValue = 0F;
			this.Dvg_Meter_PowerActive.RangeStopValue = 5000F;
			this.Dvg_Meter_PowerActive.ScaleFormat = "0.0";
			this.Dvg_Meter_PowerActive.ScaleLinesMajorCount = 5;
			this.Dvg_Meter_PowerActive.ScaleLinesMajorWidth = 2;
			this.Dvg_Meter_PowerActive.ScaleMaxAuto = true;
			this.Dvg_Meter_PowerActive.ScaleMaxValue = 500F;
			this.Dvg_Meter_PowerActive.ScaleMinAuto = true;
			this.Dvg_Meter_PowerActive.ScaleMinValue = -500F;
			this.Dvg_Meter_PowerActive.Size = new System.Drawing.Size(284, 168);
			this.Dvg_Meter_PowerActive.TabIndex = 5;
			this.Dvg_Meter_PowerActive.Text = "Meter Power Active";
			this.Dvg_Meter_PowerActive.Unit = "W";
			this.Dvg_Meter_PowerActive.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Bars;
			this.Dvg_Meter_PowerActive.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Dvg_Meter_PowerActive.ValueFontAutosize = true;
			this.Dvg_Meter_PowerActive.ValueR = float.NaN;
			this.Dvg_Meter_PowerActive.ValueS = float.NaN;
			this.Dvg_Meter_PowerActive.ValueT = float.NaN;
			this.Dvg_Meter_PowerActive.ValueView = true;
			// 
			// Grb_Inverter
			// 
			this.Grb_Inverter.Controls.Add(this.Dvst_Efficienty);
			this.Grb_Inverter.Controls.Add(this.Dvst_WorkMode);
			this.Grb_Inverter.Controls.Add(this.Dvg_Inv_Power);
			this.Grb_Inverter.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Inverter.Location = new System.Drawing.Point(298, 3);
			this.Grb_Inverter.Name = "Grb_Inverter";
			this.Grb_Inverter.Size = new System.Drawing.Size(289, 187);
			this.Grb_Inverter.TabIndex = 6;
			this.Grb_Inverter.TabStop = false;
			this.Grb_Inverter.Text = "Inverter";
			// 
			// Dvst_Efficienty
			// 
			this.Dvst_Efficienty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvst_Efficienty.Format = "0.0";
			this.Dvst_Efficienty.Location = new System.Drawing.Point(3, 160);
			this.Dvst_Efficienty.Name = "Dvst_Efficienty";
			this.Dvst_Efficienty.Size = new System.Drawing.Size(283, 24);
			this.Dvst_Efficienty.TabIndex = 16;
			this.Dvst_Efficienty.Text = "Efficienty";
			this.Dvst_Efficienty.Unit = "%";
			this.Dvst_Efficienty.ValueBackColor = System.Drawing.SystemColors.Control;
			this.Dvst_Efficienty.ValueDateTime = new System.DateTime(((long)(0)));
			// 
			// Dvst_WorkMode
			// 
			this.Dvst_WorkMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvst_WorkMode.Location = new System.Drawing.Point(3, 130);
			this.Dvst_WorkMode.Name = "Dvst_WorkMode";
			this.Dvst_WorkMode.Size = new System.Drawing.Size(283, 24);
			this.Dvst_WorkMode.TabIndex = 15;
			this.Dvst_WorkMode.Text = "WorkMode";
			this.Dvst_WorkMode.ValueBackColor = System.Drawing.SystemColors.Control;
			this.Dvst_WorkMode.ValueDateTime = new System.DateTime(((long)(0)));
			// 
			// Dvg_Inv_Power
			// 
			this.Dvg_Inv_Power.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvg_Inv_Power.BaseArcColor = System.Drawing.Color.Black;
			this.Dvg_Inv_Power.BaseArcStart = 135;
			this.Dvg_Inv_Power.BaseArcSweep = 270;
			this.Dvg_Inv_Power.BaseArcWidth = 2;
			this.Dvg_Inv_Power.Error = false;
			this.Dvg_Inv_Power.Location = new System.Drawing.Point(3, 16);
			this.Dvg_Inv_Power.ScaleExponent = 3;
			this.Dvg_Inv_Power.Name = "Dvg_Inv_Power";
			this.Dvg_Inv_Power.Range_Idx = 0;
			this.Dvg_Inv_Power.RangeColor = System.Drawing.Color.Red;
			this.Dvg_Inv_Power.RangeEnabled = false;
			this.Dvg_Inv_Power.RangesColor = new System.Drawing.Color[] {
			System.Drawing.Color.Red,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Green,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Red};
			this.Dvg_Inv_Power.RangesEnabled = new bool[] {
			false,
			false,
			false,
			false,
			false};
			this.Dvg_Inv_Power.RangesStartValue = new float[] {
			-50F,
			-30F,
			-10F,
			10F,
			30F};
			this.Dvg_Inv_Power.RangesStopValue = new float[] {
			-30F,
			-10F,
			10F,
			30F,
			50F};
			this.Dvg_Inv_Power.RangeStartValue = -50F;
			this.Dvg_Inv_Power.RangeStopValue = -30F;
			this.Dvg_Inv_Power.ScaleFormat = "0.0";
			this.Dvg_Inv_Power.ScaleLinesMajorCount = 5;
			this.Dvg_Inv_Power.ScaleLinesMajorWidth = 2;
			this.Dvg_Inv_Power.ScaleMaxAuto = true;
			this.Dvg_Inv_Power.ScaleMaxValue = 4000F;
			this.Dvg_Inv_Power.ScaleMinValue = 0F;
			this.Dvg_Inv_Power.Size = new System.Drawing.Size(283, 108);
			this.Dvg_Inv_Power.TabIndex = 14;
			this.Dvg_Inv_Power.Text = "Inverter Grid Power";
			this.Dvg_Inv_Power.Unit = "W";
			this.Dvg_Inv_Power.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Needles;
			this.Dvg_Inv_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Dvg_Inv_Power.ValueFontAutosize = true;
			this.Dvg_Inv_Power.ValueR = float.NaN;
			this.Dvg_Inv_Power.ValueS = float.NaN;
			this.Dvg_Inv_Power.ValueT = float.NaN;
			this.Dvg_Inv_Power.ValueView = true;
			// 
			// Grb_Load
			// 
			this.Grb_Load.Controls.Add(this.Dvc_Load_EnergyDay);
			this.Grb_Load.Controls.Add(this.Dvg_Load_X_Power);
			this.Grb_Load.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Load.Location = new System.Drawing.Point(298, 196);
			this.Grb_Load.Name = "Grb_Load";
			this.Grb_Load.Size = new System.Drawing.Size(289, 229);
			this.Grb_Load.TabIndex = 7;
			this.Grb_Load.TabStop = false;
			this.Grb_Load.Text = "Load";
			// 
			// Dvc_Load_EnergyDay
			// 
			this.Dvc_Load_EnergyDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvc_Load_EnergyDay.IntegerDigit = 2;
			this.Dvc_Load_EnergyDay.Location = new System.Drawing.Point(6, 175);
			this.Dvc_Load_EnergyDay.Name = "Dvc_Load_EnergyDay";
			this.Dvc_Load_EnergyDay.Size = new System.Drawing.Size(277, 48);
			this.Dvc_Load_EnergyDay.TabIndex = 9;
			this.Dvc_Load_EnergyDay.Text = "Load Energy Day";
			this.Dvc_Load_EnergyDay.Unit = "kWh";
			this.Dvc_Load_EnergyDay.Value = 0D;
			this.Dvc_Load_EnergyDay.ValueDateTime = new System.DateTime(((long)(0)));
			// 
			// Dvg_Load_X_Power
			// 
			this.Dvg_Load_X_Power.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Dvg_Load_X_Power.BaseArcColor = System.Drawing.Color.Black;
			this.Dvg_Load_X_Power.BaseArcStart = 135;
			this.Dvg_Load_X_Power.BaseArcSweep = 270;
			this.Dvg_Load_X_Power.BaseArcWidth = 2;
			this.Dvg_Load_X_Power.Error = false;
			this.Dvg_Load_X_Power.Location = new System.Drawing.Point(6, 13);
			this.Dvg_Load_X_Power.ScaleExponent = 3;
			this.Dvg_Load_X_Power.Name = "Dvg_Load_X_Power";
			this.Dvg_Load_X_Power.Range_Idx = 0;
			this.Dvg_Load_X_Power.RangeColor = System.Drawing.Color.Red;
			this.Dvg_Load_X_Power.RangeEnabled = false;
			this.Dvg_Load_X_Power.RangesColor = new System.Drawing.Color[] {
			System.Drawing.Color.Red,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Green,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Red};
			this.Dvg_Load_X_Power.RangesEnabled = new bool[] {
			false,
			false,
			false,
			false,
			false};
			this.Dvg_Load_X_Power.RangesStartValue = new float[] {
			-50F,
			-30F,
			-10F,
			10F,
			30F};
			this.Dvg_Load_X_Power.RangesStopValue = new float[] {
			-30F,
			-10F,
			10F,
			30F,
			50F};
			this.Dvg_Load_X_Power.RangeStartValue = -50F;
			this.Dvg_Load_X_Power.RangeStopValue = -30F;
			this.Dvg_Load_X_Power.ScaleFormat = "0.0";
			this.Dvg_Load_X_Power.ScaleLinesMajorCount = 5;
			this.Dvg_Load_X_Power.ScaleLinesMajorWidth = 2;
			this.Dvg_Load_X_Power.ScaleMaxAuto = true;
			this.Dvg_Load_X_Power.ScaleMaxValue = 2000F;
			this.Dvg_Load_X_Power.ScaleMinValue = 0F;
			this.Dvg_Load_X_Power.Size = new System.Drawing.Size(277, 156);
			this.Dvg_Load_X_Power.TabIndex = 4;
			this.Dvg_Load_X_Power.Text = "Load Total Power";
			this.Dvg_Load_X_Power.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Top;
			this.Dvg_Load_X_Power.Unit = "W";
			this.Dvg_Load_X_Power.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Bars;
			this.Dvg_Load_X_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Dvg_Load_X_Power.ValueFontAutosize = true;
			this.Dvg_Load_X_Power.ValueR = float.NaN;
			this.Dvg_Load_X_Power.ValueS = float.NaN;
			this.Dvg_Load_X_Power.ValueT = float.NaN;
			this.Dvg_Load_X_Power.ValueView = true;
			// 
			// Grb_EnergyStatistics
			// 
			this.Grb_EnergyStatistics.Controls.Add(this.Crt_EnergyStatistics);
			this.Grb_EnergyStatistics.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_EnergyStatistics.Location = new System.Drawing.Point(593, 196);
			this.Grb_EnergyStatistics.Name = "Grb_EnergyStatistics";
			this.Grb_EnergyStatistics.Size = new System.Drawing.Size(290, 229);
			this.Grb_EnergyStatistics.TabIndex = 8;
			this.Grb_EnergyStatistics.TabStop = false;
			this.Grb_EnergyStatistics.Text = "Energy";
			// 
			// Grb_Ballast
			// 
			this.Grb_Ballast.Controls.Add(this.Tlp_Ballast);
			this.Grb_Ballast.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Ballast.Location = new System.Drawing.Point(3, 196);
			this.Grb_Ballast.Name = "Grb_Ballast";
			this.Grb_Ballast.Size = new System.Drawing.Size(289, 229);
			this.Grb_Ballast.TabIndex = 9;
			this.Grb_Ballast.TabStop = false;
			this.Grb_Ballast.Text = "Ballast";
			// 
			// Tlp_Ballast
			// 
			this.Tlp_Ballast.ColumnCount = 1;
			this.Tlp_Ballast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Tlp_Ballast.Controls.Add(this.Dvg_BallastBPerc, 0, 1);
			this.Tlp_Ballast.Controls.Add(this.Dvg_BallastAPerc, 0, 0);
			this.Tlp_Ballast.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tlp_Ballast.Location = new System.Drawing.Point(3, 16);
			this.Tlp_Ballast.Name = "Tlp_Ballast";
			this.Tlp_Ballast.RowCount = 2;
			this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Tlp_Ballast.Size = new System.Drawing.Size(283, 210);
			this.Tlp_Ballast.TabIndex = 4;
			// 
			// Dvg_BallastBPerc
			// 
			this.Dvg_BallastBPerc.BaseArcColor = System.Drawing.Color.Black;
			this.Dvg_BallastBPerc.BaseArcStart = 135;
			this.Dvg_BallastBPerc.BaseArcSweep = 270;
			this.Dvg_BallastBPerc.BaseArcWidth = 2;
			this.Dvg_BallastBPerc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dvg_BallastBPerc.Error = false;
			this.Dvg_BallastBPerc.Location = new System.Drawing.Point(3, 108);
			this.Dvg_BallastBPerc.Name = "Dvg_BallastBPerc";
			this.Dvg_BallastBPerc.Range_Idx = 0;
			this.Dvg_BallastBPerc.RangeColor = System.Drawing.Color.Red;
			this.Dvg_BallastBPerc.RangeEnabled = false;
			this.Dvg_BallastBPerc.RangesColor = new System.Drawing.Color[] {
			System.Drawing.Color.Red,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Green,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Red};
			this.Dvg_BallastBPerc.RangesEnabled = new bool[] {
			false,
			false,
			false,
			false,
			false};
			this.Dvg_BallastBPerc.RangesStartValue = new float[] {
			-50F,
			-30F,
			-10F,
			10F,
			30F};
			this.Dvg_BallastBPerc.RangesStopValue = new float[] {
			-30F,
			-10F,
			10F,
			30F,
			50F};
			this.Dvg_BallastBPerc.RangeStartValue = -50F;
			this.Dvg_BallastBPerc.RangeStopValue = -30F;
			this.Dvg_BallastBPerc.ScaleLinesMajorCount = 5;
			this.Dvg_BallastBPerc.ScaleLinesMajorWidth = 2;
			this.Dvg_BallastBPerc.ScaleMaxValue = 100F;
			this.Dvg_BallastBPerc.ScaleMinValue = 0F;
			this.Dvg_BallastBPerc.Size = new System.Drawing.Size(277, 99);
			this.Dvg_BallastBPerc.TabIndex = 4;
			this.Dvg_BallastBPerc.Text = "Ballast B Perc";
			this.Dvg_BallastBPerc.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Bottom;
			this.Dvg_BallastBPerc.Unit = "%";
			this.Dvg_BallastBPerc.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Dvg_BallastBPerc.ValueFontAutosize = true;
			this.Dvg_BallastBPerc.ValueR = float.NaN;
			this.Dvg_BallastBPerc.ValueS = float.NaN;
			this.Dvg_BallastBPerc.ValueT = float.NaN;
			this.Dvg_BallastBPerc.ValueView = true;
			// 
			// Dvg_BallastAPerc
			// 
			this.Dvg_BallastAPerc.BaseArcColor = System.Drawing.Color.Black;
			this.Dvg_BallastAPerc.BaseArcStart = 135;
			this.Dvg_BallastAPerc.BaseArcSweep = 270;
			this.Dvg_BallastAPerc.BaseArcWidth = 2;
			this.Dvg_BallastAPerc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dvg_BallastAPerc.Error = false;
			this.Dvg_BallastAPerc.Location = new System.Drawing.Point(3, 3);
			this.Dvg_BallastAPerc.Name = "Dvg_BallastAPerc";
			this.Dvg_BallastAPerc.Range_Idx = 0;
			this.Dvg_BallastAPerc.RangeColor = System.Drawing.Color.Red;
			this.Dvg_BallastAPerc.RangeEnabled = false;
			this.Dvg_BallastAPerc.RangesColor = new System.Drawing.Color[] {
			System.Drawing.Color.Red,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Green,
			System.Drawing.Color.Orange,
			System.Drawing.Color.Red};
			this.Dvg_BallastAPerc.RangesEnabled = new bool[] {
			false,
			false,
			false,
			false,
			false};
			this.Dvg_BallastAPerc.RangesStartValue = new float[] {
			-50F,
			-30F,
			-10F,
			10F,
			30F};
			this.Dvg_BallastAPerc.RangesStopValue = new float[] {
			-30F,
			-10F,
			10F,
			30F,
			50F};
			this.Dvg_BallastAPerc.RangeStartValue = -50F;
			this.Dvg_BallastAPerc.RangeStopValue = -30F;
			this.Dvg_BallastAPerc.ScaleLinesMajorCount = 5;
			this.Dvg_BallastAPerc.ScaleLinesMajorWidth = 2;
			this.Dvg_BallastAPerc.ScaleMaxValue = 100F;
			this.Dvg_BallastAPerc.ScaleMinValue = 0F;
			this.Dvg_BallastAPerc.Size = new System.Drawing.Size(277, 99);
			this.Dvg_BallastAPerc.TabIndex = 3;
			this.Dvg_BallastAPerc.Text = "Ballast A Perc";
			this.Dvg_BallastAPerc.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Bottom;
			this.Dvg_BallastAPerc.Unit = "%";
			this.Dvg_BallastAPerc.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.Dvg_BallastAPerc.ValueFontAutosize = true;
			this.Dvg_BallastAPerc.ValueR = float.NaN;
			this.Dvg_BallastAPerc.ValueS = float.NaN;
			this.Dvg_BallastAPerc.ValueT = float.NaN;
			this.Dvg_BallastAPerc.ValueView = true;
			// 
			// GoodweET_MonitorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Tlp_Monitor);
			this.Controls.Add(this.Sts_Main);
			this.Controls.Add(this.Tlp_Main);
			this.Name = "GoodweET_MonitorControl";
			this.Size = new System.Drawing.Size(886, 553);
			this.Tlp_Main.ResumeLayout(false);
			this.Tlp_Main.PerformLayout();
			this.Sts_Main.ResumeLayout(false);
			this.Sts_Main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Crt_EnergyStatistics)).EndInit();
			this.Tlp_Monitor.ResumeLayout(false);
			this.Grb_Panels.ResumeLayout(false);
			this.Grb_Meter.ResumeLayout(false);
			this.Grb_Inverter.ResumeLayout(false);
			this.Grb_Load.ResumeLayout(false);
			this.Grb_EnergyStatistics.ResumeLayout(false);
			this.Grb_Ballast.ResumeLayout(false);
			this.Tlp_Ballast.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip Tlp_Main;
		private System.Windows.Forms.StatusStrip Sts_Main;
		private System.Windows.Forms.DataVisualization.Charting.Chart Crt_EnergyStatistics;
		private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
		private System.Windows.Forms.GroupBox Grb_Panels;
		private System.Windows.Forms.GroupBox Grb_Meter;
		private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerActive;
		private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_PV_Power;
		private System.Windows.Forms.GroupBox Grb_Inverter;
		private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Inv_Power;
		private System.Windows.Forms.GroupBox Grb_Load;
		private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Load_X_Power;
		private System.Windows.Forms.GroupBox Grb_EnergyStatistics;
		private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_PV_EnergyDay;
		private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Load_EnergyDay;
		private System.Windows.Forms.GroupBox Grb_Ballast;
		private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_BallastAPerc;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
		private System.Windows.Forms.TableLayoutPanel Tlp_Ballast;
		private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_BallastBPerc;
		private System.Windows.Forms.ToolStripButton Tsb_Refresh;
		private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_WorkMode;
		private MiscLib.DataValue.Controls.DataValueSmallTextControl Dvst_Efficienty;
		private System.Windows.Forms.ToolStripSeparator Tls_Refresh;
		private MiscLib.Components.StatusStripItems.StatusStripSeparator Sss_Update;
		private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Auto;
	}
}
