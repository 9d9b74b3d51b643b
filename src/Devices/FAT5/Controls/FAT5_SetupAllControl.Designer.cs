namespace CommunicLib.Devices.FAT5.Controls
    {
    partial class FAT5_SetupAllControl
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

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FAT5_SetupAllControl));
            this.Tls_Setup = new System.Windows.Forms.ToolStrip();
            this.Tsb_SetupAllRead = new System.Windows.Forms.ToolStripButton();
            this.Pan_Setup = new System.Windows.Forms.Panel();
            this.Tls_Setup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Setup
            // 
            this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SetupAllRead});
            this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
            this.Tls_Setup.Name = "Tls_Setup";
            this.Tls_Setup.Size = new System.Drawing.Size(611, 25);
            this.Tls_Setup.TabIndex = 3;
            this.Tls_Setup.Text = "toolStrip1";
            // 
            // Tsb_SetupAllRead
            // 
            this.Tsb_SetupAllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SetupAllRead.Image")));
            this.Tsb_SetupAllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SetupAllRead.Name = "Tsb_SetupAllRead";
            this.Tsb_SetupAllRead.Size = new System.Drawing.Size(103, 22);
            this.Tsb_SetupAllRead.Text = "Setup All Read";
            this.Tsb_SetupAllRead.Click += new System.EventHandler(this.Tsb_SetupAllRead_Click);
            // 
            // Pan_Setup
            // 
            this.Pan_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Setup.Location = new System.Drawing.Point(0, 25);
            this.Pan_Setup.Margin = new System.Windows.Forms.Padding(4);
            this.Pan_Setup.Name = "Pan_Setup";
            this.Pan_Setup.Size = new System.Drawing.Size(611, 315);
            this.Pan_Setup.TabIndex = 4;
            // 
            // FAT5_SetupAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pan_Setup);
            this.Controls.Add(this.Tls_Setup);
            this.Name = "SetupAllControl";
            this.Size = new System.Drawing.Size(611, 340);
            this.Tls_Setup.ResumeLayout(false);
            this.Tls_Setup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.ToolStrip Tls_Setup;
        private System.Windows.Forms.ToolStripButton Tsb_SetupAllRead;
        private System.Windows.Forms.Panel Pan_Setup;
        }
    }
