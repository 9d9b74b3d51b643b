namespace CommunicLib.Devices.DevicesEVRIVIK.PPUserver.Controls
{
	partial class PPUserver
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

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// PPUserver
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Name = "PPUserver";
			this.Size = new System.Drawing.Size(686, 411);
			this.ResumeLayout(false);
		}
	}
}
