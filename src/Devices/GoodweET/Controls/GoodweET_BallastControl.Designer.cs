namespace CommunicLib.Devices.GoodweET.Controls
{
   partial class GoodweET_BallastControl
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
         if (disposing)
         {
            GoodweET = null;
         }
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
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_BallastControl));
         this.StripBallast = new System.Windows.Forms.ToolStrip();
         this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
         this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
         this.Tsb_ModeOff = new System.Windows.Forms.ToolStripButton();
         this.Tsb_ModeOn = new System.Windows.Forms.ToolStripButton();
         this.Tsb_ModeAuto = new System.Windows.Forms.ToolStripButton();
         this.StatusBallast = new System.Windows.Forms.StatusStrip();
         this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
         this.Grb_State = new System.Windows.Forms.GroupBox();
         this.Tlp_Ballast = new System.Windows.Forms.TableLayoutPanel();
         this.BallastBView = new CommunicLib.Devices.GoodweET.Controls.GoodweET_BallastOneControl();
         this.Dvg_Meter_PowerActive = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
         this.BallastAView = new CommunicLib.Devices.GoodweET.Controls.GoodweET_BallastOneControl();
         this.Dcc_Ballast = new MiscLib.DataChart.DataChartControl();
         this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
         this.Tssl_MeterGroupState = new System.Windows.Forms.ToolStripStatusLabel();
         this.Tssl_Meter = new System.Windows.Forms.ToolStripStatusLabel();
         this.Tss_Meter = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
         this.Tssl_Ballast = new System.Windows.Forms.ToolStripStatusLabel();
         this.Tssl_BallastGroupState = new System.Windows.Forms.ToolStripStatusLabel();
         this.Tss_Panels = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
         this.StripBallast.SuspendLayout();
         this.StatusBallast.SuspendLayout();
         this.Tlp_Ballast.SuspendLayout();
         this.SuspendLayout();
         // 
         // StripBallast
         // 
         this.StripBallast.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh,
            this.toolStripSeparator1,
            this.Tsb_ModeOff,
            this.Tsb_ModeOn,
            this.Tsb_ModeAuto});
         this.StripBallast.Location = new System.Drawing.Point(0, 0);
         this.StripBallast.Name = "StripBallast";
         this.StripBallast.Size = new System.Drawing.Size(734, 25);
         this.StripBallast.TabIndex = 0;
         this.StripBallast.Text = "toolStrip1";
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
         // toolStripSeparator1
         // 
         this.toolStripSeparator1.Name = "toolStripSeparator1";
         this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
         // 
         // Tsb_ModeOff
         // 
         this.Tsb_ModeOff.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ModeOff.Image")));
         this.Tsb_ModeOff.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.Tsb_ModeOff.Name = "Tsb_ModeOff";
         this.Tsb_ModeOff.Size = new System.Drawing.Size(78, 22);
         this.Tsb_ModeOff.Text = "Mode Off";
         this.Tsb_ModeOff.Click += new System.EventHandler(this.Tsb_ModeOff_Click);
         // 
         // Tsb_ModeOn
         // 
         this.Tsb_ModeOn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ModeOn.Image")));
         this.Tsb_ModeOn.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.Tsb_ModeOn.Name = "Tsb_ModeOn";
         this.Tsb_ModeOn.Size = new System.Drawing.Size(77, 22);
         this.Tsb_ModeOn.Text = "Mode On";
         this.Tsb_ModeOn.Click += new System.EventHandler(this.Tsb_ModeOn_Click);
         // 
         // Tsb_ModeAuto
         // 
         this.Tsb_ModeAuto.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ModeAuto.Image")));
         this.Tsb_ModeAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
         this.Tsb_ModeAuto.Name = "Tsb_ModeAuto";
         this.Tsb_ModeAuto.Size = new System.Drawing.Size(87, 22);
         this.Tsb_ModeAuto.Text = "Mode Auto";
         this.Tsb_ModeAuto.Click += new System.EventHandler(this.Tsb_ModeAuto_Click);
         // 
         // StatusBallast
         // 
         this.StatusBallast.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_Meter,
            this.Tssl_MeterGroupState,
            this.Tss_Meter,
            this.Tssl_Ballast,
            this.Tssl_BallastGroupState,
            this.Tss_Panels});
         this.StatusBallast.Location = new System.Drawing.Point(0, 528);
         this.StatusBallast.Name = "StatusBallast";
         this.StatusBallast.Size = new System.Drawing.Size(734, 23);
         this.StatusBallast.TabIndex = 1;
         this.StatusBallast.Text = "statusStrip1";
         // 
         // Tssl_UpdateDT
         // 
         this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
         this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
         this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
         this.Tssl_UpdateDT.Text = "UpdateDT";
         // 
         // Grb_State
         // 
         this.Grb_State.Dock = System.Windows.Forms.DockStyle.Fill;
         this.Grb_State.Location = new System.Drawing.Point(3, 3);
         this.Grb_State.Name = "Grb_State";
         this.Grb_State.Size = new System.Drawing.Size(361, 119);
         this.Grb_State.TabIndex = 5;
         this.Grb_State.TabStop = false;
         this.Grb_State.Text = "State";
         // 
         // Tlp_Ballast
         // 
         this.Tlp_Ballast.ColumnCount = 2;
         this.Tlp_Ballast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.Tlp_Ballast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
         this.Tlp_Ballast.Controls.Add(this.BallastBView, 0, 2);
         this.Tlp_Ballast.Controls.Add(this.Dvg_Meter_PowerActive, 1, 0);
         this.Tlp_Ballast.Controls.Add(this.Grb_State, 0, 0);
         this.Tlp_Ballast.Controls.Add(this.BallastAView, 0, 1);
         this.Tlp_Ballast.Controls.Add(this.Dcc_Ballast, 0, 3);
         this.Tlp_Ballast.Dock = System.Windows.Forms.DockStyle.Fill;
         this.Tlp_Ballast.Location = new System.Drawing.Point(0, 25);
         this.Tlp_Ballast.Name = "Tlp_Ballast";
         this.Tlp_Ballast.RowCount = 4;
         this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
         this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
         this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
         this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
         this.Tlp_Ballast.Size = new System.Drawing.Size(734, 503);
         this.Tlp_Ballast.TabIndex = 6;
         // 
         // BallastBView
         // 
         this.BallastBView.Ballast = null;
         this.BallastBView.Channel = 1;
         this.Tlp_Ballast.SetColumnSpan(this.BallastBView, 2);
         this.BallastBView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.BallastBView.Location = new System.Drawing.Point(3, 253);
         this.BallastBView.Name = "BallastBView";
         this.BallastBView.Size = new System.Drawing.Size(728, 119);
         this.BallastBView.TabIndex = 7;
         this.BallastBView.LevelUpChanged += new System.EventHandler(this.BallastBView_LevelUpChanged);
         this.BallastBView.LevelDnChanged += new System.EventHandler(this.BallastBView_LevelDnChanged);
         this.BallastBView.LevelMaxChanged += new System.EventHandler(this.BallastBView_LevelMaxChanged);
         // 
         // Dvg_Meter_PowerActive
         // 
         this.Dvg_Meter_PowerActive.BaseArcColor = System.Drawing.Color.Black;
         this.Dvg_Meter_PowerActive.BaseArcStart = 135;
         this.Dvg_Meter_PowerActive.BaseArcSweep = 270;
         this.Dvg_Meter_PowerActive.BaseArcWidth = 2;
         this.Dvg_Meter_PowerActive.Dock = System.Windows.Forms.DockStyle.Fill;
         this.Dvg_Meter_PowerActive.Error = false;
         this.Dvg_Meter_PowerActive.Location = new System.Drawing.Point(370, 3);
         this.Dvg_Meter_PowerActive.Name = "Dvg_Meter_PowerActive";
         this.Dvg_Meter_PowerActive.Range_Idx = 1;
         this.Dvg_Meter_PowerActive.RangeColor = System.Drawing.Color.Red;
         this.Dvg_Meter_PowerActive.RangeEnabled = true;
         this.Dvg_Meter_PowerActive.RangesColor = new System.Drawing.Color[] {
            System.Drawing.Color.Red,
            System.Drawing.Color.Red,
            System.Drawing.Color.Green,
            System.Drawing.Color.Lime,
            System.Drawing.Color.Red};
         this.Dvg_Meter_PowerActive.RangesEnabled = new bool[] {
            false,
            true,
            false,
            true,
            false};
         this.Dvg_Meter_PowerActive.RangesStartValue = new float[] {
            -50F,
            -10000F,
            -10F,
            0F,
            30F};
         this.Dvg_Meter_PowerActive.RangesStopValue = new float[] {
            -30F,
            0F,
            10F,
            10000F,
            50F};
         this.Dvg_Meter_PowerActive.RangeStartValue = -10000F;
         this.Dvg_Meter_PowerActive.RangeStopValue = 0F;
         this.Dvg_Meter_PowerActive.ScaleExponent = 3;
         this.Dvg_Meter_PowerActive.ScaleLinesMajorCount = 5;
         this.Dvg_Meter_PowerActive.ScaleLinesMajorWidth = 2;
         this.Dvg_Meter_PowerActive.ScaleMaxValue = 1200F;
         this.Dvg_Meter_PowerActive.ScaleMinValue = -1200F;
         this.Dvg_Meter_PowerActive.Size = new System.Drawing.Size(361, 119);
         this.Dvg_Meter_PowerActive.TabIndex = 5;
         this.Dvg_Meter_PowerActive.Text = "Meter Power Active";
         this.Dvg_Meter_PowerActive.Unit = "W";
         this.Dvg_Meter_PowerActive.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.Pointers;
         this.Dvg_Meter_PowerActive.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
         this.Dvg_Meter_PowerActive.ValueFontAutosize = true;
         this.Dvg_Meter_PowerActive.ValueR = float.NaN;
         this.Dvg_Meter_PowerActive.ValueS = float.NaN;
         this.Dvg_Meter_PowerActive.ValueT = float.NaN;
         this.Dvg_Meter_PowerActive.ValueView = true;
         // 
         // BallastAView
         // 
         this.BallastAView.Ballast = null;
         this.BallastAView.Channel = 0;
         this.Tlp_Ballast.SetColumnSpan(this.BallastAView, 2);
         this.BallastAView.Dock = System.Windows.Forms.DockStyle.Fill;
         this.BallastAView.Location = new System.Drawing.Point(3, 128);
         this.BallastAView.Name = "BallastAView";
         this.BallastAView.Size = new System.Drawing.Size(728, 119);
         this.BallastAView.TabIndex = 6;
         this.BallastAView.LevelUpChanged += new System.EventHandler(this.BallastAView_LevelUpChanged);
         this.BallastAView.LevelDnChanged += new System.EventHandler(this.BallastAView_LevelDnChanged);
         this.BallastAView.LevelMaxChanged += new System.EventHandler(this.BallastAView_LevelMaxChanged);
         // 
         // Dcc_Ballast
         // 
         this.Tlp_Ballast.SetColumnSpan(this.Dcc_Ballast, 2);
         this.Dcc_Ballast.Dock = System.Windows.Forms.DockStyle.Fill;
         this.Dcc_Ballast.HistoryTime = System.TimeSpan.Parse("00:30:00");
         this.Dcc_Ballast.Location = new System.Drawing.Point(3, 378);
         this.Dcc_Ballast.Name = "Dcc_Ballast";
         this.Dcc_Ballast.Size = new System.Drawing.Size(728, 122);
         this.Dcc_Ballast.TabIndex = 8;
         // 
         // statusStripSeparator1
         // 
         this.statusStripSeparator1.Name = "statusStripSeparator1";
         this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
         // 
         // Tssl_MeterGroupState
         // 
         this.Tssl_MeterGroupState.Name = "Tssl_MeterGroupState";
         this.Tssl_MeterGroupState.Size = new System.Drawing.Size(33, 18);
         this.Tssl_MeterGroupState.Text = "State";
         // 
         // Tssl_Meter
         // 
         this.Tssl_Meter.Name = "Tssl_Meter";
         this.Tssl_Meter.Size = new System.Drawing.Size(38, 18);
         this.Tssl_Meter.Text = "Meter";
         // 
         // Tss_Meter
         // 
         this.Tss_Meter.Name = "Tss_Meter";
         this.Tss_Meter.Size = new System.Drawing.Size(6, 23);
         // 
         // Tssl_Ballast
         // 
         this.Tssl_Ballast.Name = "Tssl_Ballast";
         this.Tssl_Ballast.Size = new System.Drawing.Size(41, 18);
         this.Tssl_Ballast.Text = "Ballast";
         // 
         // Tssl_BallastGroupState
         // 
         this.Tssl_BallastGroupState.Name = "Tssl_BallastGroupState";
         this.Tssl_BallastGroupState.Size = new System.Drawing.Size(33, 18);
         this.Tssl_BallastGroupState.Text = "State";
         // 
         // Tss_Panels
         // 
         this.Tss_Panels.Name = "Tss_Panels";
         this.Tss_Panels.Size = new System.Drawing.Size(6, 23);
         // 
         // GoodweET_BallastControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.Tlp_Ballast);
         this.Controls.Add(this.StatusBallast);
         this.Controls.Add(this.StripBallast);
         this.Name = "GoodweET_BallastControl";
         this.Size = new System.Drawing.Size(734, 551);
         this.StripBallast.ResumeLayout(false);
         this.StripBallast.PerformLayout();
         this.StatusBallast.ResumeLayout(false);
         this.StatusBallast.PerformLayout();
         this.Tlp_Ballast.ResumeLayout(false);
         this.ResumeLayout(false);
         this.PerformLayout();

      }

      #endregion

      private System.Windows.Forms.ToolStrip StripBallast;
      private System.Windows.Forms.StatusStrip StatusBallast;
      private System.Windows.Forms.ToolStripButton Tsb_Refresh;
      private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
      private System.Windows.Forms.GroupBox Grb_State;
      private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
      private System.Windows.Forms.ToolStripButton Tsb_ModeOff;
      private System.Windows.Forms.ToolStripButton Tsb_ModeOn;
      private System.Windows.Forms.ToolStripButton Tsb_ModeAuto;
      private System.Windows.Forms.TableLayoutPanel Tlp_Ballast;
      private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerActive;
      private GoodweET_BallastOneControl BallastBView;
      private GoodweET_BallastOneControl BallastAView;
      private MiscLib.DataChart.DataChartControl Dcc_Ballast;
      private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
      private System.Windows.Forms.ToolStripStatusLabel Tssl_MeterGroupState;
      private System.Windows.Forms.ToolStripStatusLabel Tssl_Meter;
      private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Meter;
      private System.Windows.Forms.ToolStripStatusLabel Tssl_Ballast;
      private System.Windows.Forms.ToolStripStatusLabel Tssl_BallastGroupState;
      private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Panels;
   }
}
