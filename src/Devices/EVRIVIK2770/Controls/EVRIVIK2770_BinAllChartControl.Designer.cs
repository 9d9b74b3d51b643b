namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    partial class EVRIVIK2770_BinAllChartControl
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
            this.Tls_Main = new System.Windows.Forms.ToolStrip();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.DataChartView = new MiscLib.DataChart.DataChartControl();
            this.SuspendLayout();
            // 
            // Tls_Main
            // 
            this.Tls_Main.Location = new System.Drawing.Point(0, 0);
            this.Tls_Main.Name = "Tls_Main";
            this.Tls_Main.Size = new System.Drawing.Size(779, 25);
            this.Tls_Main.TabIndex = 0;
            this.Tls_Main.Text = "toolStrip1";
            // 
            // Sts_Main
            // 
            this.Sts_Main.Location = new System.Drawing.Point(0, 378);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(779, 22);
            this.Sts_Main.TabIndex = 1;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // DataChartView
            // 
            this.DataChartView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataChartView.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.DataChartView.Location = new System.Drawing.Point(0, 25);
            this.DataChartView.Name = "DataChartView";
            this.DataChartView.Size = new System.Drawing.Size(779, 353);
            this.DataChartView.TabIndex = 2;
            // 
            // EVRIVIK2770_BinAllChartControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataChartView);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tls_Main);
            this.Name = "EVRIVIK2770_BinAllChartControl";
            this.Size = new System.Drawing.Size(779, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Main;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private MiscLib.DataChart.DataChartControl DataChartView;
    }
}
