namespace CommunicLib.Devices.Agilent
{
	partial class AgilentMonitorControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgilentMonitorControl));
			this.Mns_AgilentMonitor = new System.Windows.Forms.ToolStrip();
			this.Tsb_Rst = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Cls = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Remote = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Voltage = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Current = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Read = new System.Windows.Forms.ToolStripButton();
			this.Tsb_ValueRead = new System.Windows.Forms.ToolStripButton();
			this.Tlp_Value = new System.Windows.Forms.TableLayoutPanel();
			this.Dvg_Value = new MiscLib.DataValueGauge.Controls.DataValueGauge1Control();
			this.Dvt_Value = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.Mns_AgilentMonitor.SuspendLayout();
			this.Tlp_Value.SuspendLayout();
			this.SuspendLayout();
			// 
			// Mns_AgilentMonitor
			// 
			this.Mns_AgilentMonitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
									this.Tsb_Rst,
									this.Tsb_Cls,
									this.Tsb_Remote,
									this.Tsb_Voltage,
									this.Tsb_Current,
									this.Tsb_Read,
									this.Tsb_ValueRead});
			this.Mns_AgilentMonitor.Location = new System.Drawing.Point(0, 0);
			this.Mns_AgilentMonitor.Name = "Mns_AgilentMonitor";
			this.Mns_AgilentMonitor.Size = new System.Drawing.Size(583, 25);
			this.Mns_AgilentMonitor.TabIndex = 0;
			this.Mns_AgilentMonitor.Text = "toolStrip1";
			// 
			// Tsb_Rst
			// 
			this.Tsb_Rst.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Rst.Image")));
			this.Tsb_Rst.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Rst.Name = "Tsb_Rst";
			this.Tsb_Rst.Size = new System.Drawing.Size(43, 22);
			this.Tsb_Rst.Text = "Rst";
			this.Tsb_Rst.Click += new System.EventHandler(this.Tsb_Reset_Click);
			// 
			// Tsb_Cls
			// 
			this.Tsb_Cls.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Cls.Image")));
			this.Tsb_Cls.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Cls.Name = "Tsb_Cls";
			this.Tsb_Cls.Size = new System.Drawing.Size(43, 22);
			this.Tsb_Cls.Text = "Cls";
			this.Tsb_Cls.Click += new System.EventHandler(this.Tsb_Cls_Click);
			// 
			// Tsb_Remote
			// 
			this.Tsb_Remote.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Remote.Image")));
			this.Tsb_Remote.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Remote.Name = "Tsb_Remote";
			this.Tsb_Remote.Size = new System.Drawing.Size(68, 22);
			this.Tsb_Remote.Text = "Remote";
			this.Tsb_Remote.Click += new System.EventHandler(this.Tsb_Remote_Click);
			// 
			// Tsb_Voltage
			// 
			this.Tsb_Voltage.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Voltage.Image")));
			this.Tsb_Voltage.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Voltage.Name = "Tsb_Voltage";
			this.Tsb_Voltage.Size = new System.Drawing.Size(66, 22);
			this.Tsb_Voltage.Text = "Voltage";
			this.Tsb_Voltage.Click += new System.EventHandler(this.Tsb_Voltage_Click);
			// 
			// Tsb_Current
			// 
			this.Tsb_Current.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Current.Image")));
			this.Tsb_Current.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Current.Name = "Tsb_Current";
			this.Tsb_Current.Size = new System.Drawing.Size(67, 22);
			this.Tsb_Current.Text = "Current";
			this.Tsb_Current.Click += new System.EventHandler(this.Tsb_Current_Click);
			// 
			// Tsb_Read
			// 
			this.Tsb_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Read.Image")));
			this.Tsb_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Read.Name = "Tsb_Read";
			this.Tsb_Read.Size = new System.Drawing.Size(58, 22);
			this.Tsb_Read.Text = "Read?";
			this.Tsb_Read.Click += new System.EventHandler(this.Tsb_Read_Click);
			// 
			// Tsb_ValueRead
			// 
			this.Tsb_ValueRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ValueRead.Image")));
			this.Tsb_ValueRead.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_ValueRead.Name = "Tsb_ValueRead";
			this.Tsb_ValueRead.Size = new System.Drawing.Size(81, 22);
			this.Tsb_ValueRead.Text = "ValueRead";
			this.Tsb_ValueRead.Click += new System.EventHandler(this.Tsb_ValueRead_Click);
			// 
			// Tlp_Value
			// 
			this.Tlp_Value.ColumnCount = 2;
			this.Tlp_Value.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Tlp_Value.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Tlp_Value.Controls.Add(this.Dvg_Value, 0, 0);
			this.Tlp_Value.Controls.Add(this.Dvt_Value, 0, 0);
			this.Tlp_Value.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tlp_Value.Location = new System.Drawing.Point(0, 25);
			this.Tlp_Value.Name = "Tlp_Value";
			this.Tlp_Value.RowCount = 1;
			this.Tlp_Value.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Tlp_Value.Size = new System.Drawing.Size(583, 342);
			this.Tlp_Value.TabIndex = 3;
			// 
			// Dvg_Value
			// 
			this.Dvg_Value.BaseArcColor = System.Drawing.Color.Gray;
			this.Dvg_Value.BaseArcRadius = 80;
			this.Dvg_Value.BaseArcStart = 135;
			this.Dvg_Value.BaseArcSweep = 270;
			this.Dvg_Value.BaseArcWidth = 2;
			this.Dvg_Value.Cap_Idx = ((byte)(1));
			this.Dvg_Value.CapColors = new System.Drawing.Color[] {
									System.Drawing.Color.Black,
									System.Drawing.Color.Black,
									System.Drawing.Color.Black,
									System.Drawing.Color.Black,
									System.Drawing.Color.Black};
			this.Dvg_Value.CapPosition = new System.Drawing.Point(10, 10);
			this.Dvg_Value.CapsPosition = new System.Drawing.Point[] {
									new System.Drawing.Point(10, 10),
									new System.Drawing.Point(10, 10),
									new System.Drawing.Point(10, 10),
									new System.Drawing.Point(10, 10),
									new System.Drawing.Point(10, 10)};
			this.Dvg_Value.CapsText = new string[] {
									"",
									"",
									"",
									"",
									""};
			this.Dvg_Value.CapText = "";
			this.Dvg_Value.Center = new System.Drawing.Point(100, 100);
			this.Dvg_Value.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dvg_Value.Location = new System.Drawing.Point(294, 3);
			this.Dvg_Value.ValueMax = 400F;
			this.Dvg_Value.ValueMin = -100F;
			this.Dvg_Value.Name = "Dvg_Value";
			this.Dvg_Value.HandColorOuter = System.Drawing.Color.Gray;
			this.Dvg_Value.HandColorInner = System.Drawing.Color.DimGray;
			this.Dvg_Value.HandRadius = 80;
			this.Dvg_Value.NeedleType = MiscLib.DataValueGauge.Controls.DataValueGauge1Control.HandTypes.LineBig;
			this.Dvg_Value.HandWidth = 2;
			this.Dvg_Value.Range_Idx = 0;
			this.Dvg_Value.RangeColor = System.Drawing.Color.LightGreen;
			this.Dvg_Value.RangeEnabled = true;
			this.Dvg_Value.RangeStopValue = 300F;
			this.Dvg_Value.RangeInnerRadius = 70;
			this.Dvg_Value.RangeOuterRadius = 80;
			this.Dvg_Value.RangesColor = new System.Drawing.Color[] {
									System.Drawing.Color.LightGreen,
									System.Drawing.Color.Red,
									System.Drawing.SystemColors.Control,
									System.Drawing.SystemColors.Control,
									System.Drawing.SystemColors.Control};
			this.Dvg_Value.RangesEnabled = new bool[] {
									true,
									true,
									false,
									false,
									false};
			this.Dvg_Value.RangesEndValue = new float[] {
									300F,
									400F,
									0F,
									0F,
									0F};
			this.Dvg_Value.RangesInnerRadius = new int[] {
									70,
									70,
									70,
									70,
									70};
			this.Dvg_Value.RangesOuterRadius = new int[] {
									80,
									80,
									80,
									80,
									80};
			this.Dvg_Value.RangesStartValue = new float[] {
									-100F,
									300F,
									0F,
									0F,
									0F};
			this.Dvg_Value.RangeStartValue = -100F;
			this.Dvg_Value.ScaleLinesInterColor = System.Drawing.Color.Black;
			this.Dvg_Value.ScaleLinesInterInnerRadius = 73;
			this.Dvg_Value.ScaleLinesInterOuterRadius = 80;
			this.Dvg_Value.ScaleLinesInterWidth = 1;
			this.Dvg_Value.ScaleLinesMajorColor = System.Drawing.Color.Black;
			this.Dvg_Value.ScaleLinesMajorInnerRadius = 70;
			this.Dvg_Value.ScaleLinesMajorOuterRadius = 80;
			this.Dvg_Value.ScaleLinesMajorStepValue = 50F;
			this.Dvg_Value.ScaleLinesMajorWidth = 2;
			this.Dvg_Value.ScaleLinesMinorColor = System.Drawing.Color.Gray;
			this.Dvg_Value.ScaleLinesMinorInnerRadius = 75;
			this.Dvg_Value.ScaleLinesMinorNumOf = 9;
			this.Dvg_Value.ScaleLinesMinorOuterRadius = 80;
			this.Dvg_Value.ScaleLinesMinorWidth = 1;
			this.Dvg_Value.ScaleNumbersColor = System.Drawing.Color.Black;
			this.Dvg_Value.ScaleNumbersFormat = null;
			this.Dvg_Value.ScaleNumbersRadius = 95;
			this.Dvg_Value.ScaleNumbersRotation = 0;
			this.Dvg_Value.ScaleNumbersStartScaleLine = 0;
			this.Dvg_Value.ScaleNumbersStepScaleLines = 1;
			this.Dvg_Value.Size = new System.Drawing.Size(286, 336);
			this.Dvg_Value.TabIndex = 3;
			this.Dvg_Value.Text = "Value";
			this.Dvg_Value.Value = 0F;
			// 
			// Dvt_Value
			// 
			this.Dvt_Value.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.BottomLeft;
			this.Dvt_Value.Text = "Value";
			this.Dvt_Value.ValueDateTime = new System.DateTime(0L);
			this.Dvt_Value.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Stable;
			this.Dvt_Value.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Dvt_Value.Error = false;
			this.Dvt_Value.Format = null;
			this.Dvt_Value.Location = new System.Drawing.Point(3, 3);
			this.Dvt_Value.MinimumSize = new System.Drawing.Size(60, 30);
			this.Dvt_Value.Name = "Dvv_Value";
			this.Dvt_Value.Size = new System.Drawing.Size(285, 336);
			this.Dvt_Value.TabIndex = 2;
			this.Dvt_Value.Unit = null;
			this.Dvt_Value.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Value;
			// 
			// AgilentMonitorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Tlp_Value);
			this.Controls.Add(this.Mns_AgilentMonitor);
			this.Name = "AgilentMonitorControl";
			this.Size = new System.Drawing.Size(583, 367);
			this.Mns_AgilentMonitor.ResumeLayout(false);
			this.Mns_AgilentMonitor.PerformLayout();
			this.Tlp_Value.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.Windows.Forms.ToolStrip Mns_AgilentMonitor;
		private System.Windows.Forms.ToolStripButton Tsb_Read;
		private System.Windows.Forms.ToolStripButton Tsb_Rst;
		private System.Windows.Forms.ToolStripButton Tsb_Cls;
		private System.Windows.Forms.ToolStripButton Tsb_Remote;
		private System.Windows.Forms.ToolStripButton Tsb_Voltage;
		private System.Windows.Forms.ToolStripButton Tsb_Current;
		private System.Windows.Forms.ToolStripButton Tsb_ValueRead;
		private System.Windows.Forms.TableLayoutPanel Tlp_Value;
		private MiscLib.DataValueGauge.Controls.DataValueGauge1Control Dvg_Value;
		private MiscLib.DataValue.Controls.DataValueText2Control Dvt_Value;
	}
}
