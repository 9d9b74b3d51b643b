namespace CommunicLib.Devices.HR20.Controls
{
    partial class HR20_MonitorControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HR20_MonitorControl));
            this.Tsp_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_SynchroDT = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_DataSaveStart = new System.Windows.Forms.ToolStripButton();
            this.Tsb_DataSaveStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_ModeAutoWrite = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ModeManualWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_Valve_Write = new System.Windows.Forms.ToolStripButton();
            this.Tsb_McuReset = new System.Windows.Forms.ToolStripButton();
            this.Tlp_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Dvv_Valve = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_TempMeasure = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_Timer = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_Mode = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_TempWanted = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Grb_Main = new System.Windows.Forms.GroupBox();
            this.DataChartView = new MiscLib.DataChart.DataChartControl();
            this.HR20DataView = new HR20_DataControl();
            this.Tsp_Monitor.SuspendLayout();
            this.Tlp_Main.SuspendLayout();
            this.Grb_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Monitor
            // 
            this.Tsp_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tsb_Automatic,
            this.toolStripSeparator1,
            this.Tsb_SynchroDT,
            this.toolStripSeparator,
            this.Tsb_DataSaveStart,
            this.Tsb_DataSaveStop,
            this.toolStripSeparator2,
            this.Tsb_ModeAutoWrite,
            this.Tsb_ModeManualWrite,
            this.toolStripSeparator3,
            this.Tsb_Valve_Write,
            this.Tsb_McuReset});
            this.Tsp_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Monitor.Name = "Tsp_Monitor";
            this.Tsp_Monitor.Size = new System.Drawing.Size(652, 25);
            this.Tsp_Monitor.TabIndex = 40;
            this.Tsp_Monitor.Text = "toolStrip1";
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new System.Drawing.Size(23, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
            // 
            // Tsb_Automatic
            // 
            this.Tsb_Automatic.CheckOnClick = true;
            this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
            this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Automatic.Name = "Tsb_Automatic";
            this.Tsb_Automatic.Size = new System.Drawing.Size(83, 22);
            this.Tsb_Automatic.Text = "Automatic";
            this.Tsb_Automatic.CheckedChanged += new System.EventHandler(this.Tsb_Automatic_CheckedChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_SynchroDT
            // 
            this.Tsb_SynchroDT.CheckOnClick = true;
            this.Tsb_SynchroDT.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SynchroDT.Image")));
            this.Tsb_SynchroDT.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SynchroDT.Name = "Tsb_SynchroDT";
            this.Tsb_SynchroDT.Size = new System.Drawing.Size(125, 22);
            this.Tsb_SynchroDT.Text = "TimeSynchro Auto";
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_DataSaveStart
            // 
            this.Tsb_DataSaveStart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_DataSaveStart.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DataSaveStart.Image")));
            this.Tsb_DataSaveStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DataSaveStart.Name = "Tsb_DataSaveStart";
            this.Tsb_DataSaveStart.Size = new System.Drawing.Size(23, 22);
            this.Tsb_DataSaveStart.Text = "Data Save Start";
            this.Tsb_DataSaveStart.Click += new System.EventHandler(this.Tsb_DataSaveStart_Click);
            // 
            // Tsb_DataSaveStop
            // 
            this.Tsb_DataSaveStop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_DataSaveStop.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DataSaveStop.Image")));
            this.Tsb_DataSaveStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DataSaveStop.Name = "Tsb_DataSaveStop";
            this.Tsb_DataSaveStop.Size = new System.Drawing.Size(23, 22);
            this.Tsb_DataSaveStop.Text = "Data Save Stop";
            this.Tsb_DataSaveStop.Click += new System.EventHandler(this.Tsb_DataSaveStop_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_ModeAutoWrite
            // 
            this.Tsb_ModeAutoWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_ModeAutoWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ModeAutoWrite.Image")));
            this.Tsb_ModeAutoWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ModeAutoWrite.Name = "Tsb_ModeAutoWrite";
            this.Tsb_ModeAutoWrite.Size = new System.Drawing.Size(71, 22);
            this.Tsb_ModeAutoWrite.Text = "Mode Auto";
            this.Tsb_ModeAutoWrite.Click += new System.EventHandler(this.Tsb_ModeAutoWrite_Click);
            // 
            // Tsb_ModeManualWrite
            // 
            this.Tsb_ModeManualWrite.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_ModeManualWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ModeManualWrite.Image")));
            this.Tsb_ModeManualWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ModeManualWrite.Name = "Tsb_ModeManualWrite";
            this.Tsb_ModeManualWrite.Size = new System.Drawing.Size(85, 22);
            this.Tsb_ModeManualWrite.Text = "Mode Manual";
            this.Tsb_ModeManualWrite.Click += new System.EventHandler(this.Tsb_ModeManualWrite_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_Valve_Write
            // 
            this.Tsb_Valve_Write.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Valve_Write.Image")));
            this.Tsb_Valve_Write.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Valve_Write.Name = "Tsb_Valve_Write";
            this.Tsb_Valve_Write.Size = new System.Drawing.Size(65, 22);
            this.Tsb_Valve_Write.Text = "Recalib";
            this.Tsb_Valve_Write.Click += new System.EventHandler(this.Tsb_Valve_Write_Click);
            // 
            // Tsb_McuReset
            // 
            this.Tsb_McuReset.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_McuReset.Image")));
            this.Tsb_McuReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_McuReset.Name = "Tsb_McuReset";
            this.Tsb_McuReset.Size = new System.Drawing.Size(55, 22);
            this.Tsb_McuReset.Text = "Reset";
            this.Tsb_McuReset.Click += new System.EventHandler(this.Tsb_McuReset_Click);
            // 
            // Tlp_Main
            // 
            this.Tlp_Main.ColumnCount = 2;
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Main.Controls.Add(this.Dvv_Valve, 1, 2);
            this.Tlp_Main.Controls.Add(this.Dvv_TempMeasure, 0, 2);
            this.Tlp_Main.Controls.Add(this.Dvv_Timer, 1, 1);
            this.Tlp_Main.Controls.Add(this.Dvv_Mode, 1, 0);
            this.Tlp_Main.Controls.Add(this.Dvv_TempWanted, 0, 0);
            this.Tlp_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Main.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 3;
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Tlp_Main.Size = new System.Drawing.Size(646, 205);
            this.Tlp_Main.TabIndex = 42;
            // 
            // Dvv_Valve
            // 
            this.Dvv_Valve.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Valve.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Valve.Format = "0";
            this.Dvv_Valve.Location = new System.Drawing.Point(391, 106);
            this.Dvv_Valve.Margin = new System.Windows.Forms.Padding(4);
            this.Dvv_Valve.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvv_Valve.Name = "Dvv_Valve";
            this.Dvv_Valve.Size = new System.Drawing.Size(251, 95);
            this.Dvv_Valve.StateStr = null;
            this.Dvv_Valve.TabIndex = 5;
            this.Dvv_Valve.Text = "Valve";
            this.Dvv_Valve.Unit = "%";
            // 
            // Dvv_TempMeasure
            // 
            this.Dvv_TempMeasure.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_TempMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_TempMeasure.Format = "0.0";
            this.Dvv_TempMeasure.Location = new System.Drawing.Point(4, 106);
            this.Dvv_TempMeasure.Margin = new System.Windows.Forms.Padding(4);
            this.Dvv_TempMeasure.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvv_TempMeasure.Name = "Dvv_TempMeasure";
            this.Dvv_TempMeasure.Size = new System.Drawing.Size(379, 95);
            this.Dvv_TempMeasure.StateStr = null;
            this.Dvv_TempMeasure.TabIndex = 3;
            this.Dvv_TempMeasure.Text = "Temp Measure";
            this.Dvv_TempMeasure.Unit = "°C";
            // 
            // Dvv_Timer
            // 
            this.Dvv_Timer.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Timer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Timer.Format = "0";
            this.Dvv_Timer.Location = new System.Drawing.Point(391, 55);
            this.Dvv_Timer.Margin = new System.Windows.Forms.Padding(4);
            this.Dvv_Timer.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvv_Timer.Name = "Dvv_Timer";
            this.Dvv_Timer.Size = new System.Drawing.Size(251, 43);
            this.Dvv_Timer.StateStr = null;
            this.Dvv_Timer.TabIndex = 2;
            this.Dvv_Timer.Text = "Timer";
            this.Dvv_Timer.ValueStr = "Timer";
            this.Dvv_Timer.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Text;
            // 
            // Dvv_Mode
            // 
            this.Dvv_Mode.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Mode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Mode.Format = "0";
            this.Dvv_Mode.Location = new System.Drawing.Point(391, 4);
            this.Dvv_Mode.Margin = new System.Windows.Forms.Padding(4);
            this.Dvv_Mode.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvv_Mode.Name = "Dvv_Mode";
            this.Dvv_Mode.Size = new System.Drawing.Size(251, 43);
            this.Dvv_Mode.StateStr = null;
            this.Dvv_Mode.TabIndex = 1;
            this.Dvv_Mode.Text = "Mode";
            this.Dvv_Mode.ValueStr = "Mode";
            this.Dvv_Mode.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Text;
            // 
            // Dvv_TempWanted
            // 
            this.Dvv_TempWanted.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_TempWanted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_TempWanted.Format = "0.0";
            this.Dvv_TempWanted.Location = new System.Drawing.Point(4, 4);
            this.Dvv_TempWanted.Margin = new System.Windows.Forms.Padding(4);
            this.Dvv_TempWanted.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvv_TempWanted.Name = "Dvv_TempWanted";
            this.Tlp_Main.SetRowSpan(this.Dvv_TempWanted, 2);
            this.Dvv_TempWanted.Size = new System.Drawing.Size(379, 94);
            this.Dvv_TempWanted.StateStr = null;
            this.Dvv_TempWanted.TabIndex = 0;
            this.Dvv_TempWanted.Text = "Temp Wanted";
            this.Dvv_TempWanted.Unit = "°C";
            // 
            // Grb_Main
            // 
            this.Grb_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_Main.Controls.Add(this.Tlp_Main);
            this.Grb_Main.Location = new System.Drawing.Point(0, 31);
            this.Grb_Main.Name = "Grb_Main";
            this.Grb_Main.Size = new System.Drawing.Size(652, 224);
            this.Grb_Main.TabIndex = 48;
            this.Grb_Main.TabStop = false;
            this.Grb_Main.Text = "Main";
            // 
            // DataChartView
            // 
            this.DataChartView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataChartView.Location = new System.Drawing.Point(3, 416);
            this.DataChartView.Name = "DataChartView";
            this.DataChartView.Size = new System.Drawing.Size(649, 179);
            this.DataChartView.TabIndex = 52;
            // 
            // HR20DataView
            // 
            this.HR20DataView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.HR20DataView.Location = new System.Drawing.Point(0, 261);
            this.HR20DataView.Name = "HR20DataView";
            this.HR20DataView.Size = new System.Drawing.Size(652, 149);
            this.HR20DataView.TabIndex = 51;
            this.HR20DataView.Read_Click += new System.EventHandler(this.HR20DataView_Read_Click);
            this.HR20DataView.Sync_Click += new System.EventHandler(this.HR20DataView_Sync_Click);
            this.HR20DataView.TempWanted_Click += new System.EventHandler(this.HR20DataView_Wanted_Click);
            this.HR20DataView.Mode_Click += new System.EventHandler(this.HR20DataView_Mode_Click);
            this.HR20DataView.McuCsr_Click += new System.EventHandler(this.HR20DataView_McuCsr_Click);
            // 
            // HR20_MonitorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataChartView);
            this.Controls.Add(this.HR20DataView);
            this.Controls.Add(this.Grb_Main);
            this.Controls.Add(this.Tsp_Monitor);
            this.Name = "HR20_MonitorControl";
            this.Size = new System.Drawing.Size(652, 598);
            this.Tsp_Monitor.ResumeLayout(false);
            this.Tsp_Monitor.PerformLayout();
            this.Tlp_Main.ResumeLayout(false);
            this.Grb_Main.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.ToolStripButton Tsb_Automatic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_SynchroDT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton Tsb_DataSaveStart;
        private System.Windows.Forms.ToolStripButton Tsb_DataSaveStop;
        private System.Windows.Forms.TableLayoutPanel Tlp_Main;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_TempWanted;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Mode;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Timer;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_TempMeasure;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Valve;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton Tsb_ModeAutoWrite;
        private System.Windows.Forms.ToolStripButton Tsb_ModeManualWrite;
        private System.Windows.Forms.GroupBox Grb_Main;
        private HR20_DataControl HR20DataView;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton Tsb_Valve_Write;
        private MiscLib.DataChart.DataChartControl DataChartView;
        private System.Windows.Forms.ToolStripButton Tsb_McuReset;
    }
}
