namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    partial class EVRIVIK2770_McuControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2770_McuControl));
            this.Tls_Mcu = new System.Windows.Forms.ToolStrip();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Tsb_VersionRead = new System.Windows.Forms.ToolStripButton();
            this.McuAvrCsrView = new CommunicLib.Devices.Mcu.McuAvrCsr.DeviceData_McuAvrCsrControl();
            this.McuVersionView = new CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl();
            this.McuRttView = new CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl();
            this.StatusBallast = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_Mcu = new System.Windows.Forms.TableLayoutPanel();
            this.Tls_Mcu.SuspendLayout();
            this.StatusBallast.SuspendLayout();
            this.Tlp_Mcu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Mcu
            // 
            this.Tls_Mcu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh,
            this.Tsb_VersionRead});
            this.Tls_Mcu.Location = new System.Drawing.Point(0, 0);
            this.Tls_Mcu.Name = "Tls_Mcu";
            this.Tls_Mcu.Size = new System.Drawing.Size(779, 25);
            this.Tls_Mcu.TabIndex = 13;
            this.Tls_Mcu.Text = "toolStrip1";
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
            // Tsb_VersionRead
            // 
            this.Tsb_VersionRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_VersionRead.Image")));
            this.Tsb_VersionRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_VersionRead.Name = "Tsb_VersionRead";
            this.Tsb_VersionRead.Size = new System.Drawing.Size(94, 22);
            this.Tsb_VersionRead.Text = "Version Read";
            this.Tsb_VersionRead.Click += new System.EventHandler(this.Tsb_VersionRead_Click);
            // 
            // McuAvrCsrView
            // 
            this.McuAvrCsrView.Buttons = false;
            this.McuAvrCsrView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuAvrCsrView.Location = new System.Drawing.Point(3, 319);
            this.McuAvrCsrView.MinimumSize = new System.Drawing.Size(320, 72);
            this.McuAvrCsrView.Name = "McuAvrCsrView";
            this.McuAvrCsrView.Size = new System.Drawing.Size(773, 155);
            this.McuAvrCsrView.TabIndex = 14;
            this.McuAvrCsrView.Read_Click += new System.EventHandler(this.McuCsrView_ReadClick);
            this.McuAvrCsrView.Clear_Click += new System.EventHandler(this.McuCsrView_ClearClick);
            // 
            // McuVersionView
            // 
            this.McuVersionView.Buttons = false;
            this.McuVersionView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuVersionView.FilePathName = "";
            this.McuVersionView.Location = new System.Drawing.Point(3, 3);
            this.McuVersionView.Name = "McuVersionView";
            this.McuVersionView.Size = new System.Drawing.Size(773, 152);
            this.McuVersionView.TabIndex = 12;
            this.McuVersionView.ReadClick += new System.EventHandler(this.McuVersionView_ReadClick);
            this.McuVersionView.ResetClick += new System.EventHandler(this.McuVersionView_ResetClick);
            this.McuVersionView.LoaderClick += new System.EventHandler(this.McuVersionView_LoaderClick);
            this.McuVersionView.UpdateClick += new System.EventHandler(this.McuVersionView_UpdateClick);
            // 
            // McuRttView
            // 
            this.McuRttView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuRttView.Location = new System.Drawing.Point(3, 161);
            this.McuRttView.McuRtt = null;
            this.McuRttView.Name = "McuRttView";
            this.McuRttView.Size = new System.Drawing.Size(773, 152);
            this.McuRttView.TabIndex = 15;
            this.McuRttView.Read_Click += new System.EventHandler(this.McuRttView_ReadClick);
            this.McuRttView.Sync_Click += new System.EventHandler(this.McuRttView_SyncClick);
            // 
            // StatusBallast
            // 
            this.StatusBallast.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
            this.StatusBallast.Location = new System.Drawing.Point(0, 502);
            this.StatusBallast.Name = "StatusBallast";
            this.StatusBallast.Size = new System.Drawing.Size(779, 22);
            this.StatusBallast.TabIndex = 16;
            this.StatusBallast.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // Tlp_Mcu
            // 
            this.Tlp_Mcu.ColumnCount = 1;
            this.Tlp_Mcu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Mcu.Controls.Add(this.McuVersionView, 0, 0);
            this.Tlp_Mcu.Controls.Add(this.McuRttView, 0, 1);
            this.Tlp_Mcu.Controls.Add(this.McuAvrCsrView, 0, 2);
            this.Tlp_Mcu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Mcu.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Mcu.Name = "Tlp_Mcu";
            this.Tlp_Mcu.RowCount = 3;
            this.Tlp_Mcu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Mcu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Mcu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Mcu.Size = new System.Drawing.Size(779, 477);
            this.Tlp_Mcu.TabIndex = 17;
            // 
            // EVRIVIK2770_McuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Mcu);
            this.Controls.Add(this.StatusBallast);
            this.Controls.Add(this.Tls_Mcu);
            this.Name = "EVRIVIK2770_McuControl";
            this.Size = new System.Drawing.Size(779, 524);
            this.Tls_Mcu.ResumeLayout(false);
            this.Tls_Mcu.PerformLayout();
            this.StatusBallast.ResumeLayout(false);
            this.StatusBallast.PerformLayout();
            this.Tlp_Mcu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Mcu;
        private System.Windows.Forms.ToolStripButton Tsb_VersionRead;
        private CommunicLib.Devices.Mcu.McuAvrCsr.DeviceData_McuAvrCsrControl McuAvrCsrView;
        private CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl McuRttView;
        public CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl McuVersionView;
        private System.Windows.Forms.StatusStrip StatusBallast;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private System.Windows.Forms.TableLayoutPanel Tlp_Mcu;
    }
}
