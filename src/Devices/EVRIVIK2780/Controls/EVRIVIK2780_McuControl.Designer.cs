namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_McuControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2780_McuControl));
            this.Tls_Mcu = new System.Windows.Forms.ToolStrip();
            this.Tsb_VersionRead = new System.Windows.Forms.ToolStripButton();
            this.McuVersionView = new CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl();
            this.McuCsrView = new CommunicLib.Devices.Mcu.McuAvrCsr.DeviceData_McuAvrCsrControl();
            this.Tls_Mcu.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Mcu
            // 
            this.Tls_Mcu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_VersionRead});
            this.Tls_Mcu.Location = new System.Drawing.Point(0, 0);
            this.Tls_Mcu.Name = "Tls_Mcu";
            this.Tls_Mcu.Size = new System.Drawing.Size(676, 25);
            this.Tls_Mcu.TabIndex = 0;
            this.Tls_Mcu.Text = "toolStrip1";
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
            // McuVersionView
            // 
            this.McuVersionView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.McuVersionView.Buttons = false;
            this.McuVersionView.FilePathName = "";
            this.McuVersionView.Location = new System.Drawing.Point(3, 28);
            this.McuVersionView.Name = "McuVersionView";
            this.McuVersionView.Size = new System.Drawing.Size(670, 106);
            this.McuVersionView.TabIndex = 1;
            this.McuVersionView.ReadClick += new System.EventHandler(this.McuVersionView_ReadClick);
            this.McuVersionView.ResetClick += new System.EventHandler(this.McuVersionView_ResetClick);
            this.McuVersionView.LoaderClick += new System.EventHandler(this.McuVersionView_LoaderClick);
            this.McuVersionView.UpdateClick += new System.EventHandler(this.McuVersionView_UpdateClick);
            // 
            // McuCsrView
            // 
            this.McuCsrView.Buttons = false;
            this.McuCsrView.Location = new System.Drawing.Point(3, 140);
            this.McuCsrView.Name = "McuCsrView";
            this.McuCsrView.Size = new System.Drawing.Size(670, 73);
            this.McuCsrView.TabIndex = 2;
            this.McuCsrView.Read_Click += new System.EventHandler(this.McuCsrView_ReadClick);
            this.McuCsrView.Clear_Click += new System.EventHandler(this.McuCsrView_ClearClick);
            // 
            // EVRIVIK2780_McuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.McuCsrView);
            this.Controls.Add(this.McuVersionView);
            this.Controls.Add(this.Tls_Mcu);
            this.Name = "McuControl";
            this.Size = new System.Drawing.Size(676, 518);
            this.Tls_Mcu.ResumeLayout(false);
            this.Tls_Mcu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Mcu;
        private System.Windows.Forms.ToolStripButton Tsb_VersionRead;
        private CommunicLib.Devices.Mcu.McuVersion.DeviceData_McuVersionControl McuVersionView;
        private CommunicLib.Devices.Mcu.McuAvrCsr.DeviceData_McuAvrCsrControl McuCsrView;
    }
}
