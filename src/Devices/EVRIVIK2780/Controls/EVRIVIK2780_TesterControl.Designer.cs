namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_TesterControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2780_TesterControl));
            this.Tsp_Tester = new System.Windows.Forms.ToolStrip();
            this.Tsb_TesterInit = new System.Windows.Forms.ToolStripButton();
            this.Tsb_TesterStart = new System.Windows.Forms.ToolStripButton();
            this.Tsb_TesterStop = new System.Windows.Forms.ToolStripButton();
            this.Tsp_Tester.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Tester
            // 
            this.Tsp_Tester.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_TesterInit,
            this.Tsb_TesterStart,
            this.Tsb_TesterStop});
            this.Tsp_Tester.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Tester.Name = "Tsp_Tester";
            this.Tsp_Tester.Size = new System.Drawing.Size(550, 25);
            this.Tsp_Tester.TabIndex = 0;
            this.Tsp_Tester.Text = "toolStrip1";
            // 
            // Tsb_TesterInit
            // 
            this.Tsb_TesterInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterInit.Image")));
            this.Tsb_TesterInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterInit.Name = "Tsb_TesterInit";
            this.Tsb_TesterInit.Size = new System.Drawing.Size(77, 22);
            this.Tsb_TesterInit.Text = "Tester Init";
            this.Tsb_TesterInit.Click += new System.EventHandler(this.Tsb_TesterInit_Click);
            // 
            // Tsb_TesterStart
            // 
            this.Tsb_TesterStart.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterStart.Image")));
            this.Tsb_TesterStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterStart.Name = "Tsb_TesterStart";
            this.Tsb_TesterStart.Size = new System.Drawing.Size(84, 22);
            this.Tsb_TesterStart.Text = "Tester Start";
            this.Tsb_TesterStart.Click += new System.EventHandler(this.Tsb_TesterStart_Click);
            // 
            // Tsb_TesterStop
            // 
            this.Tsb_TesterStop.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterStop.Image")));
            this.Tsb_TesterStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_TesterStop.Name = "Tsb_TesterStop";
            this.Tsb_TesterStop.Size = new System.Drawing.Size(84, 22);
            this.Tsb_TesterStop.Text = "Tester Stop";
            this.Tsb_TesterStop.Click += new System.EventHandler(this.Tsb_TesterStop_Click);
            // 
            // EVRIVIK2780_TesterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tsp_Tester);
            this.Name = "TesterControl";
            this.Size = new System.Drawing.Size(550, 425);
            this.Tsp_Tester.ResumeLayout(false);
            this.Tsp_Tester.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Tester;
        private System.Windows.Forms.ToolStripButton Tsb_TesterInit;
        private System.Windows.Forms.ToolStripButton Tsb_TesterStart;
        private System.Windows.Forms.ToolStripButton Tsb_TesterStop;
    }
}
