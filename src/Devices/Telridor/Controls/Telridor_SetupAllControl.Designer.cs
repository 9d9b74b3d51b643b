namespace CommunicLib.Devices.Telridor.Controls
{
	partial class Telridor_SetupAllControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Telridor_SetupAllControl));
			this.PanelSetup = new System.Windows.Forms.Panel();
			this.Tls_Setup = new System.Windows.Forms.ToolStrip();
			this.Tsb_SetupAllRead = new System.Windows.Forms.ToolStripButton();
			this.Tls_Setup.SuspendLayout();
			this.SuspendLayout();
			// 
			// PanelSetup
			// 
			this.PanelSetup.AutoScroll = true;
			this.PanelSetup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.PanelSetup.Location = new System.Drawing.Point(0, 25);
			this.PanelSetup.Name = "PanelSetup";
			this.PanelSetup.Size = new System.Drawing.Size(649, 436);
			this.PanelSetup.TabIndex = 0;
			// 
			// Tls_Setup
			// 
			this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_SetupAllRead});
			this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
			this.Tls_Setup.Name = "Tls_Setup";
			this.Tls_Setup.Size = new System.Drawing.Size(649, 25);
			this.Tls_Setup.TabIndex = 2;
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
			// Telridor_SetupAllControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.PanelSetup);
			this.Controls.Add(this.Tls_Setup);
			this.Name = "Telridor_SetupAllControl";
			this.Size = new System.Drawing.Size(649, 461);
			this.Tls_Setup.ResumeLayout(false);
			this.Tls_Setup.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Panel PanelSetup;
		private System.Windows.Forms.ToolStrip Tls_Setup;
		private System.Windows.Forms.ToolStripButton Tsb_SetupAllRead;
	}
}
