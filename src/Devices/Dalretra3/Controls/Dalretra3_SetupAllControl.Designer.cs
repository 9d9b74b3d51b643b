namespace CommunicLib.Devices.Dalretra3.Controls
    {
    partial class Dalretra3_SetupAllControl
        {
        private System.Windows.Forms.ToolStrip Tls_Setup;
        private System.Windows.Forms.ToolStripButton Tsb_SetupAllRead;
        private System.Windows.Forms.Panel PanelSetup;
        private System.Windows.Forms.StatusStrip SetupAllStatus;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_RawShow;
        private System.Windows.Forms.ToolStripButton Tsb_RawHide;

        protected override void Dispose(bool disposing)
            {
            if(disposing && (components != null))
                {
                components.Dispose();
                }
            base.Dispose(disposing);
            }

        private void InitializeComponent()
            {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalretra3_SetupAllControl));
            this.Tls_Setup = new System.Windows.Forms.ToolStrip();
            this.Tsb_SetupAllRead = new System.Windows.Forms.ToolStripButton();
            this.PanelSetup = new System.Windows.Forms.Panel();
            this.SetupAllStatus = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_RawShow = new System.Windows.Forms.ToolStripButton();
            this.Tsb_RawHide = new System.Windows.Forms.ToolStripButton();
            this.Tls_Setup.SuspendLayout();
            this.SetupAllStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Setup
            // 
            this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SetupAllRead,
            this.toolStripSeparator1,
            this.Tsb_RawShow,
            this.Tsb_RawHide});
            this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
            this.Tls_Setup.Name = "Tls_Setup";
            this.Tls_Setup.Size = new System.Drawing.Size(407, 25);
            this.Tls_Setup.TabIndex = 3;
            this.Tls_Setup.Text = "toolStrip1";
            // 
            // Tsb_SetupAllRead
            // 
            this.Tsb_SetupAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SetupAllRead.Image")));
            this.Tsb_SetupAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SetupAllRead.Name = "Tsb_SetupAllRead";
            this.Tsb_SetupAllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_SetupAllRead.Text = "All Read";
            this.Tsb_SetupAllRead.Click += new System.EventHandler(this.Tsb_SetupAllRead_Click);
            // 
            // PanelSetup
            // 
            this.PanelSetup.AutoScroll = true;
            this.PanelSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PanelSetup.Location = new System.Drawing.Point(0, 25);
            this.PanelSetup.Name = "PanelSetup";
            this.PanelSetup.Size = new System.Drawing.Size(407, 343);
            this.PanelSetup.TabIndex = 4;
            // 
            // SetupAllStatus
            // 
            this.SetupAllStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
            this.SetupAllStatus.Location = new System.Drawing.Point(0, 368);
            this.SetupAllStatus.Name = "SetupAllStatus";
            this.SetupAllStatus.Size = new System.Drawing.Size(407, 22);
            this.SetupAllStatus.TabIndex = 5;
            this.SetupAllStatus.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(38, 17);
            this.Tssl_UpdateDT.Text = "???";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_RawShow
            // 
            this.Tsb_RawShow.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_RawShow.Image")));
            this.Tsb_RawShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_RawShow.Name = "Tsb_RawShow";
            this.Tsb_RawShow.Size = new System.Drawing.Size(84, 22);
            this.Tsb_RawShow.Text = "RAW Show";
            this.Tsb_RawShow.Click += new System.EventHandler(this.Tsb_RawShow_Click);
            // 
            // Tsb_RawHide
            // 
            this.Tsb_RawHide.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_RawHide.Image")));
            this.Tsb_RawHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_RawHide.Name = "Tsb_RawHide";
            this.Tsb_RawHide.Size = new System.Drawing.Size(80, 22);
            this.Tsb_RawHide.Text = "RAW Hide";
            this.Tsb_RawHide.Click += new System.EventHandler(this.Tsb_RawHide_Click);
            // 
            // Dalretra3_SetupAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PanelSetup);
            this.Controls.Add(this.SetupAllStatus);
            this.Controls.Add(this.Tls_Setup);
            this.Name = "Dalretra_SetupAllControl";
            this.Size = new System.Drawing.Size(407, 390);
            this.Tls_Setup.ResumeLayout(false);
            this.Tls_Setup.PerformLayout();
            this.SetupAllStatus.ResumeLayout(false);
            this.SetupAllStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
            }
        }
    }
