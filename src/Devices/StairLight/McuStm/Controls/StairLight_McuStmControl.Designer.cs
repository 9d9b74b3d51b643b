namespace CommunicLib.Devices.StairLight.McuStm.Controls
{
    partial class StairLight_McuStmControl
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StairLight_McuStmControl));
            this.Tsp_Mcu = new System.Windows.Forms.ToolStrip();
            this.Tsb_McuAllRead = new System.Windows.Forms.ToolStripButton();
            this.Tss_McuAllRead = new System.Windows.Forms.ToolStripSeparator();
            this.Dcrt_Mcu = new MiscLib.DataChart.DataChartControl();
            this.McuRttCalView = new CommunicLib.Devices.Mcu.McuRttCal.DeviceData_McuRttCalControl();
            this.McuStmAppView = new CommunicLib.Devices.Mcu.McuStmApp.DeviceData_McuStmAppControl();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_Rtt = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Rtt = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_RttGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tss_McuStm = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_McuStm = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_McuStmGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_McuStm = new System.Windows.Forms.TableLayoutPanel();
            this.McuVersionView = new CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl();
            this.Tsp_Mcu.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            this.Tlp_McuStm.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Mcu
            // 
            this.Tsp_Mcu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_McuAllRead,
            this.Tss_McuAllRead});
            this.Tsp_Mcu.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Mcu.Name = "Tsp_Mcu";
            this.Tsp_Mcu.Size = new System.Drawing.Size(769, 25);
            this.Tsp_Mcu.TabIndex = 17;
            this.Tsp_Mcu.Text = "toolStrip1";
            // 
            // Tsb_McuAllRead
            // 
            this.Tsb_McuAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_McuAllRead.Image")));
            this.Tsb_McuAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_McuAllRead.Name = "Tsb_McuAllRead";
            this.Tsb_McuAllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_McuAllRead.Text = "All Read";
            this.Tsb_McuAllRead.Click += new System.EventHandler(this.Tsb_McuAllRead_Click);
            // 
            // Tss_McuAllRead
            // 
            this.Tss_McuAllRead.Name = "Tss_McuAllRead";
            this.Tss_McuAllRead.Size = new System.Drawing.Size(6, 25);
            // 
            // Dcrt_Mcu
            // 
            this.Dcrt_Mcu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dcrt_Mcu.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.Dcrt_Mcu.Location = new System.Drawing.Point(3, 322);
            this.Dcrt_Mcu.Name = "Dcrt_Mcu";
            this.Dcrt_Mcu.Size = new System.Drawing.Size(763, 190);
            this.Dcrt_Mcu.TabIndex = 21;
            // 
            // McuRttCalView
            // 
            this.McuRttCalView.BeginComm = false;
            this.McuRttCalView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuRttCalView.Location = new System.Drawing.Point(3, 3);
            this.McuRttCalView.McuRtt = null;
            this.McuRttCalView.Name = "McuRttCalView";
            this.McuRttCalView.RtcCalib = null;
            this.McuRttCalView.Size = new System.Drawing.Size(763, 89);
            this.McuRttCalView.TabIndex = 20;
            this.McuRttCalView.Read_Click += new System.EventHandler(this.McuRttCalView_ReadClick);
            this.McuRttCalView.Sync_Click += new System.EventHandler(this.McuRttCalView_SyncClick);
            this.McuRttCalView.CalibRead_Click += new System.EventHandler(this.McuRttCalView_CalibReadClick);
            this.McuRttCalView.CalibWrite_Click += new System.EventHandler(this.McuRttCalView_CalibWriteClick);
            // 
            // McuStmAppView
            // 
            this.McuStmAppView.BeginComm = false;
            this.McuStmAppView.Buttons = false;
            this.McuStmAppView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuStmAppView.Location = new System.Drawing.Point(3, 98);
            this.McuStmAppView.McuStmAppInfo = null;
            this.McuStmAppView.Name = "McuStmAppView";
            this.McuStmAppView.Size = new System.Drawing.Size(763, 134);
            this.McuStmAppView.TabIndex = 19;
            this.McuStmAppView.ResetClick += new System.EventHandler(this.McuStmAppView_ResetClick);
            this.McuStmAppView.WorkModeClick += new System.EventHandler(this.McuStmAppView_WorkModeClick);
            this.McuStmAppView.ClearClick += new System.EventHandler(this.McuStmAppView_ClearClick);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.Tss_Rtt,
            this.Tssl_Rtt,
            this.Tssl_RttGroupState,
            this.Tss_McuStm,
            this.Tssl_McuStm,
            this.Tssl_McuStmGroupState});
            this.Sts_Main.Location = new System.Drawing.Point(0, 540);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(769, 23);
            this.Sts_Main.TabIndex = 45;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
            this.Tssl_UpdateDT.Text = "Update: never";
            // 
            // Tss_Rtt
            // 
            this.Tss_Rtt.Name = "Tss_Rtt";
            this.Tss_Rtt.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Rtt
            // 
            this.Tssl_Rtt.Name = "Tssl_Rtt";
            this.Tssl_Rtt.Size = new System.Drawing.Size(22, 18);
            this.Tssl_Rtt.Text = "Rtt";
            // 
            // Tssl_RttGroupState
            // 
            this.Tssl_RttGroupState.Name = "Tssl_RttGroupState";
            this.Tssl_RttGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_RttGroupState.Text = "State";
            // 
            // Tss_McuStm
            // 
            this.Tss_McuStm.Name = "Tss_McuStm";
            this.Tss_McuStm.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_McuStm
            // 
            this.Tssl_McuStm.Name = "Tssl_McuStm";
            this.Tssl_McuStm.Size = new System.Drawing.Size(31, 18);
            this.Tssl_McuStm.Text = "Mcu";
            // 
            // Tssl_McuStmGroupState
            // 
            this.Tssl_McuStmGroupState.Name = "Tssl_McuStmGroupState";
            this.Tssl_McuStmGroupState.Size = new System.Drawing.Size(33, 18);
            this.Tssl_McuStmGroupState.Text = "State";
            // 
            // Tlp_McuStm
            // 
            this.Tlp_McuStm.ColumnCount = 1;
            this.Tlp_McuStm.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 93.75813F));
            this.Tlp_McuStm.Controls.Add(this.McuVersionView, 0, 2);
            this.Tlp_McuStm.Controls.Add(this.McuRttCalView, 0, 0);
            this.Tlp_McuStm.Controls.Add(this.McuStmAppView, 0, 1);
            this.Tlp_McuStm.Controls.Add(this.Dcrt_Mcu, 0, 3);
            this.Tlp_McuStm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_McuStm.Location = new System.Drawing.Point(0, 25);
            this.Tlp_McuStm.Name = "Tlp_McuStm";
            this.Tlp_McuStm.RowCount = 4;
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.Tlp_McuStm.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_McuStm.Size = new System.Drawing.Size(769, 515);
            this.Tlp_McuStm.TabIndex = 46;
            // 
            // McuVersionView
            // 
            this.McuVersionView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.McuVersionView.BeginComm = false;
            this.McuVersionView.Buttons = false;
            this.McuVersionView.FilePathName = "";
            this.McuVersionView.Location = new System.Drawing.Point(3, 238);
            this.McuVersionView.Name = "McuVersionView";
            this.McuVersionView.Size = new System.Drawing.Size(763, 78);
            this.McuVersionView.TabIndex = 22;
            this.McuVersionView.ReadClick += new System.EventHandler(this.McuVersionView_ReadClick);
            this.McuVersionView.ResetClick += new System.EventHandler(this.McuVersionView_ResetClick);
            this.McuVersionView.LoaderClick += new System.EventHandler(this.McuVersionView_LoaderClick);
            this.McuVersionView.UpdateClick += new System.EventHandler(this.McuVersionView_UpdateClick);
            // 
            // StairLight_McuStmControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_McuStm);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tsp_Mcu);
            this.Name = "StairLight_McuStmControl";
            this.Size = new System.Drawing.Size(769, 563);
            this.Tsp_Mcu.ResumeLayout(false);
            this.Tsp_Mcu.PerformLayout();
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            this.Tlp_McuStm.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Mcu;
        private System.Windows.Forms.ToolStripButton Tsb_McuAllRead;
        private System.Windows.Forms.ToolStripSeparator Tss_McuAllRead;
        private CommunicLib.Devices.Mcu.McuStmApp.DeviceData_McuStmAppControl McuStmAppView;
        private CommunicLib.Devices.Mcu.McuRttCal.DeviceData_McuRttCalControl McuRttCalView;
        private MiscLib.DataChart.DataChartControl Dcrt_Mcu;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.TableLayoutPanel Tlp_McuStm;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Rtt;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Rtt;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_RttGroupState;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_McuStm;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_McuStm;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_McuStmGroupState;
        private CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl McuVersionView;
    }
}
