namespace CommunicLib.Devices.Telridor.Controls
{
	partial class Telridor_DataGraphControl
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
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Telridor_DataGraphControl));
			this.Dgv_DataList = new System.Windows.Forms.DataGridView();
			this.Crt_DataView = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.Dgv_DataList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Crt_DataView)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Dgv_DataList
			// 
			this.Dgv_DataList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)));
			this.Dgv_DataList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Dgv_DataList.Location = new System.Drawing.Point(3, 28);
			this.Dgv_DataList.Name = "Dgv_DataList";
			this.Dgv_DataList.Size = new System.Drawing.Size(175, 398);
			this.Dgv_DataList.TabIndex = 0;
			this.Dgv_DataList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Dgv_DataList_CellClick);
			// 
			// Crt_DataView
			// 
			this.Crt_DataView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			chartArea1.Name = "ChartArea1";
			this.Crt_DataView.ChartAreas.Add(chartArea1);
			legend1.Name = "Legend1";
			this.Crt_DataView.Legends.Add(legend1);
			this.Crt_DataView.Location = new System.Drawing.Point(184, 28);
			this.Crt_DataView.Name = "Crt_DataView";
			series1.ChartArea = "ChartArea1";
			series1.Legend = "Legend1";
			series1.Name = "Series1";
			this.Crt_DataView.Series.Add(series1);
			this.Crt_DataView.Size = new System.Drawing.Size(400, 398);
			this.Crt_DataView.TabIndex = 1;
			this.Crt_DataView.Text = "chart1";
			// 
			// toolStrip1
			// 
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_Refresh});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(587, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// Tsb_Refresh
			// 
			this.Tsb_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Refresh.Image")));
			this.Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Refresh.Name = "Tsb_Refresh";
			this.Tsb_Refresh.Size = new System.Drawing.Size(23, 22);
			this.Tsb_Refresh.Text = "Refresh";
			this.Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
			// 
			// Telridor_DataGraphControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.Crt_DataView);
			this.Controls.Add(this.Dgv_DataList);
			this.Name = "DataGraphControl";
			this.Size = new System.Drawing.Size(587, 429);
			((System.ComponentModel.ISupportInitialize)(this.Dgv_DataList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Crt_DataView)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.DataGridView Dgv_DataList;
		private System.Windows.Forms.DataVisualization.Charting.Chart Crt_DataView;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton Tsb_Refresh;
	}
}
