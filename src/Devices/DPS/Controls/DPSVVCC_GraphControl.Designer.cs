namespace CommunicLib.Devices.DPS.Controls
{
    partial class DPSVVCC_GraphControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPSVVCC_GraphControl));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.Tls_Graph = new System.Windows.Forms.ToolStrip();
            this.Tsb_Init = new System.Windows.Forms.ToolStripButton();
            this.Sts_Graph = new System.Windows.Forms.StatusStrip();
            this.Crt_Data = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.Tls_Graph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Crt_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // Tls_Graph
            // 
            this.Tls_Graph.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Init});
            this.Tls_Graph.Location = new System.Drawing.Point(0, 0);
            this.Tls_Graph.Name = "Tls_Graph";
            this.Tls_Graph.Size = new System.Drawing.Size(715, 25);
            this.Tls_Graph.TabIndex = 0;
            this.Tls_Graph.Text = "toolStrip1";
            // 
            // Tsb_Init
            // 
            this.Tsb_Init.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Init.Image")));
            this.Tsb_Init.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Init.Name = "Tsb_Init";
            this.Tsb_Init.Size = new System.Drawing.Size(44, 22);
            this.Tsb_Init.Text = "Init";
            this.Tsb_Init.Click += new System.EventHandler(this.Tsb_Init_Click);
            // 
            // Sts_Graph
            // 
            this.Sts_Graph.Location = new System.Drawing.Point(0, 425);
            this.Sts_Graph.Name = "Sts_Graph";
            this.Sts_Graph.Size = new System.Drawing.Size(715, 22);
            this.Sts_Graph.TabIndex = 1;
            this.Sts_Graph.Text = "statusStrip1";
            // 
            // Crt_Data
            // 
            chartArea1.Name = "ChartArea1";
            this.Crt_Data.ChartAreas.Add(chartArea1);
            this.Crt_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "Legend1";
            this.Crt_Data.Legends.Add(legend1);
            this.Crt_Data.Location = new System.Drawing.Point(0, 25);
            this.Crt_Data.Name = "Crt_Data";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.Crt_Data.Series.Add(series1);
            this.Crt_Data.Size = new System.Drawing.Size(715, 400);
            this.Crt_Data.TabIndex = 2;
            this.Crt_Data.Text = "chart1";
            // 
            // DPSVVCC_GraphControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Crt_Data);
            this.Controls.Add(this.Sts_Graph);
            this.Controls.Add(this.Tls_Graph);
            this.Name = "GraphControl";
            this.Size = new System.Drawing.Size(715, 447);
            this.Tls_Graph.ResumeLayout(false);
            this.Tls_Graph.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Crt_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip Tls_Graph;
        private System.Windows.Forms.ToolStripButton Tsb_Init;
        private System.Windows.Forms.StatusStrip Sts_Graph;
        private System.Windows.Forms.DataVisualization.Charting.Chart Crt_Data;
    }
}
