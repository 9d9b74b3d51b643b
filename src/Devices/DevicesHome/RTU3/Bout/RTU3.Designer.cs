namespace CommunicLib.Devices.DevicesHome.RTU3.Bout
{
    partial class RTU3
    {
        private System.ComponentModel.IContainer components = null;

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
            this.SuspendLayout();
            // 
            // RTU3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RTU3";
            this.Size = new System.Drawing.Size(755, 456);
            this.ResumeLayout(false);
        }
    }
}
