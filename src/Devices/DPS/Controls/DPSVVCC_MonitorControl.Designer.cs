namespace CommunicLib.Devices.DPS.Controls
{
	partial class DPSVVCC_MonitorControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPSVVCC_MonitorControl));
			this.Tsp_Monitor = new System.Windows.Forms.ToolStrip();
			this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Tsb_OutOn = new System.Windows.Forms.ToolStripButton();
			this.Tsb_OutOff = new System.Windows.Forms.ToolStripButton();
			this.Tsb_CcSound = new System.Windows.Forms.ToolStripButton();
			this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
			this.Grp_Memory = new System.Windows.Forms.GroupBox();
			this.Btn_M01 = new System.Windows.Forms.Button();
			this.Btn_M00 = new System.Windows.Forms.Button();
			this.Tab_Main = new System.Windows.Forms.TabControl();
			this.Tab_Measure = new System.Windows.Forms.TabPage();
			this.Tab_Graph = new System.Windows.Forms.TabPage();
			this.Tmr_Automatic = new System.Windows.Forms.Timer(this.components);
			this.MeasureView = new DPSVVCC__MeasureControl();
			this.GraphView = new DPSVVCC_GraphControl();
			this.Tsp_Monitor.SuspendLayout();
			this.Tlp_Monitor.SuspendLayout();
			this.Grp_Memory.SuspendLayout();
			this.Tab_Main.SuspendLayout();
			this.Tab_Measure.SuspendLayout();
			this.Tab_Graph.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tsp_Monitor
			// 
			this.Tsp_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tsb_Automatic,
            this.toolStripSeparator1,
            this.Tsb_OutOn,
            this.Tsb_OutOff,
            this.Tsb_CcSound});
			this.Tsp_Monitor.Location = new System.Drawing.Point(0, 0);
			this.Tsp_Monitor.Name = "Tsp_Monitor";
			this.Tsp_Monitor.Size = new System.Drawing.Size(953, 25);
			this.Tsp_Monitor.TabIndex = 0;
			this.Tsp_Monitor.Text = "toolStrip1";
			// 
			// Tsb_MonitorRead
			// 
			this.Tsb_MonitorRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
			this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
			this.Tsb_MonitorRead.Size = new System.Drawing.Size(23, 22);
			this.Tsb_MonitorRead.Text = "toolStripButton1";
			this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
			// 
			// Tsb_Automatic
			// 
			this.Tsb_Automatic.CheckOnClick = true;
			this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
			this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Automatic.Name = "Tsb_Automatic";
			this.Tsb_Automatic.Size = new System.Drawing.Size(83, 22);
			this.Tsb_Automatic.Text = "Automatic";
			this.Tsb_Automatic.Click += new System.EventHandler(this.Tsb_Automatic_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// Tsb_OutOn
			// 
			this.Tsb_OutOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_OutOn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OutOn.Image")));
			this.Tsb_OutOn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_OutOn.Name = "Tsb_OutOn";
			this.Tsb_OutOn.Size = new System.Drawing.Size(23, 22);
			this.Tsb_OutOn.Text = "Out On";
			this.Tsb_OutOn.Click += new System.EventHandler(this.Tsb_OutOn_Click);
			// 
			// Tsb_OutOff
			// 
			this.Tsb_OutOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_OutOff.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OutOff.Image")));
			this.Tsb_OutOff.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_OutOff.Name = "Tsb_OutOff";
			this.Tsb_OutOff.Size = new System.Drawing.Size(23, 22);
			this.Tsb_OutOff.Text = "Out Off";
			this.Tsb_OutOff.Click += new System.EventHandler(this.Tsb_OutOff_Click);
			// 
			// Tsb_CcSound
			// 
			this.Tsb_CcSound.Checked = true;
			this.Tsb_CcSound.CheckOnClick = true;
			this.Tsb_CcSound.CheckState = System.Windows.Forms.CheckState.Checked;
			this.Tsb_CcSound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Tsb_CcSound.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_CcSound.Image")));
			this.Tsb_CcSound.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_CcSound.Name = "Tsb_CcSound";
			this.Tsb_CcSound.Size = new System.Drawing.Size(23, 22);
			this.Tsb_CcSound.Text = "CC Sound";
			this.Tsb_CcSound.ToolTipText = "CC Sound";
			this.Tsb_CcSound.CheckedChanged += new System.EventHandler(this.Tsb_CcSound_CheckedChanged);
			// 
			// Tlp_Monitor
			// 
			this.Tlp_Monitor.ColumnCount = 2;
			this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
			this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.Tlp_Monitor.Controls.Add(this.Grp_Memory, 0, 0);
			this.Tlp_Monitor.Controls.Add(this.Tab_Main, 1, 0);
			this.Tlp_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tlp_Monitor.Location = new System.Drawing.Point(0, 25);
			this.Tlp_Monitor.Name = "Tlp_Monitor";
			this.Tlp_Monitor.RowCount = 1;
			this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Tlp_Monitor.Size = new System.Drawing.Size(953, 496);
			this.Tlp_Monitor.TabIndex = 8;
			// 
			// Grp_Memory
			// 
			this.Grp_Memory.Controls.Add(this.Btn_M01);
			this.Grp_Memory.Controls.Add(this.Btn_M00);
			this.Grp_Memory.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grp_Memory.Location = new System.Drawing.Point(3, 3);
			this.Grp_Memory.Name = "Grp_Memory";
			this.Grp_Memory.Size = new System.Drawing.Size(114, 490);
			this.Grp_Memory.TabIndex = 11;
			this.Grp_Memory.TabStop = false;
			this.Grp_Memory.Text = "Memory";
			// 
			// Btn_M01
			// 
			this.Btn_M01.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_M01.Location = new System.Drawing.Point(6, 48);
			this.Btn_M01.Name = "Btn_M01";
			this.Btn_M01.Size = new System.Drawing.Size(102, 23);
			this.Btn_M01.TabIndex = 3;
			this.Btn_M01.Text = "M1";
			this.Btn_M01.UseVisualStyleBackColor = true;
			// 
			// Btn_M00
			// 
			this.Btn_M00.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_M00.Location = new System.Drawing.Point(6, 19);
			this.Btn_M00.Name = "Btn_M00";
			this.Btn_M00.Size = new System.Drawing.Size(102, 23);
			this.Btn_M00.TabIndex = 2;
			this.Btn_M00.Text = "M0";
			this.Btn_M00.UseVisualStyleBackColor = true;
			// 
			// Tab_Main
			// 
			this.Tab_Main.Controls.Add(this.Tab_Measure);
			this.Tab_Main.Controls.Add(this.Tab_Graph);
			this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tab_Main.Location = new System.Drawing.Point(123, 3);
			this.Tab_Main.Name = "Tab_Main";
			this.Tab_Main.SelectedIndex = 0;
			this.Tab_Main.Size = new System.Drawing.Size(827, 490);
			this.Tab_Main.TabIndex = 12;
			// 
			// Tab_Measure
			// 
			this.Tab_Measure.Controls.Add(this.MeasureView);
			this.Tab_Measure.Location = new System.Drawing.Point(4, 22);
			this.Tab_Measure.Name = "Tab_Measure";
			this.Tab_Measure.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.Tab_Measure.Size = new System.Drawing.Size(819, 464);
			this.Tab_Measure.TabIndex = 0;
			this.Tab_Measure.Text = "Measure";
			this.Tab_Measure.UseVisualStyleBackColor = true;
			// 
			// Tab_Graph
			// 
			this.Tab_Graph.Controls.Add(this.GraphView);
			this.Tab_Graph.Location = new System.Drawing.Point(4, 22);
			this.Tab_Graph.Name = "Tab_Graph";
			this.Tab_Graph.Padding = new System.Windows.Forms.Padding(3);
			this.Tab_Graph.Size = new System.Drawing.Size(819, 464);
			this.Tab_Graph.TabIndex = 1;
			this.Tab_Graph.Text = "Graph";
			this.Tab_Graph.UseVisualStyleBackColor = true;
			// 
			// Tmr_Automatic
			// 
			this.Tmr_Automatic.Interval = 2000;
			this.Tmr_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
			// 
			// MeasureView
			// 
			this.MeasureView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.MeasureView.Location = new System.Drawing.Point(3, 3);
			this.MeasureView.Name = "MeasureView";
			this.MeasureView.Size = new System.Drawing.Size(813, 458);
			this.MeasureView.TabIndex = 0;
			// 
			// GraphView
			// 
			this.GraphView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.GraphView.Location = new System.Drawing.Point(3, 3);
			this.GraphView.Name = "GraphView";
			this.GraphView.Size = new System.Drawing.Size(813, 458);
			this.GraphView.TabIndex = 0;
			// 
			// DPSVVCC_MonitorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Tlp_Monitor);
			this.Controls.Add(this.Tsp_Monitor);
			this.Name = "MonitorControl";
			this.Size = new System.Drawing.Size(953, 521);
			this.Tsp_Monitor.ResumeLayout(false);
			this.Tsp_Monitor.PerformLayout();
			this.Tlp_Monitor.ResumeLayout(false);
			this.Grp_Memory.ResumeLayout(false);
			this.Tab_Main.ResumeLayout(false);
			this.Tab_Measure.ResumeLayout(false);
			this.Tab_Graph.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ToolStrip Tsp_Monitor;
		private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
		private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
		private System.Windows.Forms.ToolStripButton Tsb_Automatic;
		private System.Windows.Forms.Timer Tmr_Automatic;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton Tsb_OutOn;
		private System.Windows.Forms.ToolStripButton Tsb_OutOff;
		private System.Windows.Forms.GroupBox Grp_Memory;
		private System.Windows.Forms.Button Btn_M01;
		private System.Windows.Forms.Button Btn_M00;
		private System.Windows.Forms.ToolStripButton Tsb_CcSound;
		private System.Windows.Forms.TabControl Tab_Main;
		private System.Windows.Forms.TabPage Tab_Measure;
		private System.Windows.Forms.TabPage Tab_Graph;
		private DPSVVCC__MeasureControl MeasureView;
		private DPSVVCC_GraphControl GraphView;
	}
}
