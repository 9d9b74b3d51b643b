namespace CommunicLib.Devices.DoorLight.Controls {
  partial class DoorLight_MonitorControl {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DoorLight_MonitorControl));
      this.gpb_Input = new System.Windows.Forms.GroupBox();
      this.Tlp_Inputs = new System.Windows.Forms.TableLayoutPanel();
      this.Input0 = new DoorLight_InputOneControl();
      this.Input5 = new DoorLight_InputOneControl();
      this.Input2 = new DoorLight_InputOneControl();
      this.Input3 = new DoorLight_InputOneControl();
      this.Input4 = new DoorLight_InputOneControl();
      this.Input1 = new DoorLight_InputOneControl();
      this.gpb_Output = new System.Windows.Forms.GroupBox();
      this.Tls_Outputs = new System.Windows.Forms.TableLayoutPanel();
      this.Output3 = new DoorLight_OutputOneControl();
      this.Output0 = new DoorLight_OutputOneControl();
      this.Output2 = new DoorLight_OutputOneControl();
      this.Output1 = new DoorLight_OutputOneControl();
      this.McuRttView = new CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl();
      this.Tsp_Monitor = new System.Windows.Forms.ToolStrip();
      this.Tsb_MonitorAll_Read = new System.Windows.Forms.ToolStripButton();
      this.Tss_McuAllRead = new System.Windows.Forms.ToolStripSeparator();
      this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
      this.Tmr_Automatic = new System.Windows.Forms.Timer(this.components);
      this.gpb_Input.SuspendLayout();
      this.Tlp_Inputs.SuspendLayout();
      this.gpb_Output.SuspendLayout();
      this.Tls_Outputs.SuspendLayout();
      this.Tsp_Monitor.SuspendLayout();
      this.SuspendLayout();
      // 
      // gpb_Input
      // 
      this.gpb_Input.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gpb_Input.Controls.Add(this.Tlp_Inputs);
      this.gpb_Input.Location = new System.Drawing.Point(3, 118);
      this.gpb_Input.Name = "gpb_Input";
      this.gpb_Input.Size = new System.Drawing.Size(623, 195);
      this.gpb_Input.TabIndex = 7;
      this.gpb_Input.TabStop = false;
      this.gpb_Input.Text = "Inputs";
      // 
      // Tlp_Inputs
      // 
      this.Tlp_Inputs.ColumnCount = 2;
      this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Inputs.Controls.Add(this.Input0, 0, 0);
      this.Tlp_Inputs.Controls.Add(this.Input5, 1, 2);
      this.Tlp_Inputs.Controls.Add(this.Input2, 0, 1);
      this.Tlp_Inputs.Controls.Add(this.Input3, 1, 1);
      this.Tlp_Inputs.Controls.Add(this.Input4, 0, 2);
      this.Tlp_Inputs.Controls.Add(this.Input1, 1, 0);
      this.Tlp_Inputs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_Inputs.Location = new System.Drawing.Point(3, 16);
      this.Tlp_Inputs.Name = "Tlp_Inputs";
      this.Tlp_Inputs.RowCount = 3;
      this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.Tlp_Inputs.Size = new System.Drawing.Size(617, 176);
      this.Tlp_Inputs.TabIndex = 6;
      // 
      // Input0
      // 
      this.Input0.Channel = 0;
      this.Input0.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Input0.DoorLight = null;
      this.Input0.Location = new System.Drawing.Point(3, 3);
      this.Input0.Name = "Input0";
      this.Input0.Size = new System.Drawing.Size(302, 52);
      this.Input0.TabIndex = 0;
      // 
      // Input5
      // 
      this.Input5.Channel = 5;
      this.Input5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Input5.DoorLight = null;
      this.Input5.Location = new System.Drawing.Point(311, 119);
      this.Input5.Name = "Input5";
      this.Input5.Size = new System.Drawing.Size(303, 54);
      this.Input5.TabIndex = 5;
      // 
      // Input2
      // 
      this.Input2.Channel = 2;
      this.Input2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Input2.DoorLight = null;
      this.Input2.Location = new System.Drawing.Point(3, 61);
      this.Input2.Name = "Input2";
      this.Input2.Size = new System.Drawing.Size(302, 52);
      this.Input2.TabIndex = 2;
      // 
      // Input3
      // 
      this.Input3.Channel = 3;
      this.Input3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Input3.DoorLight = null;
      this.Input3.Location = new System.Drawing.Point(311, 61);
      this.Input3.Name = "Input3";
      this.Input3.Size = new System.Drawing.Size(303, 52);
      this.Input3.TabIndex = 3;
      // 
      // Input4
      // 
      this.Input4.Channel = 4;
      this.Input4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Input4.DoorLight = null;
      this.Input4.Location = new System.Drawing.Point(3, 119);
      this.Input4.Name = "Input4";
      this.Input4.Size = new System.Drawing.Size(302, 54);
      this.Input4.TabIndex = 4;
      // 
      // Input1
      // 
      this.Input1.Channel = 1;
      this.Input1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Input1.DoorLight = null;
      this.Input1.Location = new System.Drawing.Point(311, 3);
      this.Input1.Name = "Input1";
      this.Input1.Size = new System.Drawing.Size(303, 52);
      this.Input1.TabIndex = 1;
      // 
      // gpb_Output
      // 
      this.gpb_Output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gpb_Output.Controls.Add(this.Tls_Outputs);
      this.gpb_Output.Location = new System.Drawing.Point(3, 319);
      this.gpb_Output.Name = "gpb_Output";
      this.gpb_Output.Size = new System.Drawing.Size(623, 98);
      this.gpb_Output.TabIndex = 8;
      this.gpb_Output.TabStop = false;
      this.gpb_Output.Text = "Output";
      // 
      // Tls_Outputs
      // 
      this.Tls_Outputs.ColumnCount = 4;
      this.Tls_Outputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tls_Outputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tls_Outputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tls_Outputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
      this.Tls_Outputs.Controls.Add(this.Output3, 3, 0);
      this.Tls_Outputs.Controls.Add(this.Output0, 0, 0);
      this.Tls_Outputs.Controls.Add(this.Output2, 2, 0);
      this.Tls_Outputs.Controls.Add(this.Output1, 1, 0);
      this.Tls_Outputs.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tls_Outputs.Location = new System.Drawing.Point(3, 16);
      this.Tls_Outputs.Name = "Tls_Outputs";
      this.Tls_Outputs.RowCount = 1;
      this.Tls_Outputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tls_Outputs.Size = new System.Drawing.Size(617, 79);
      this.Tls_Outputs.TabIndex = 4;
      // 
      // Output3
      // 
      this.Output3.Channel = 3;
      this.Output3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Output3.DoorLight = null;
      this.Output3.Location = new System.Drawing.Point(465, 3);
      this.Output3.Name = "Output3";
      this.Output3.Size = new System.Drawing.Size(149, 73);
      this.Output3.TabIndex = 3;
      // 
      // Output0
      // 
      this.Output0.Channel = 0;
      this.Output0.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Output0.DoorLight = null;
      this.Output0.Location = new System.Drawing.Point(3, 3);
      this.Output0.Name = "Output0";
      this.Output0.Size = new System.Drawing.Size(148, 73);
      this.Output0.TabIndex = 0;
      // 
      // Output2
      // 
      this.Output2.Channel = 2;
      this.Output2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Output2.DoorLight = null;
      this.Output2.Location = new System.Drawing.Point(311, 3);
      this.Output2.Name = "Output2";
      this.Output2.Size = new System.Drawing.Size(148, 73);
      this.Output2.TabIndex = 2;
      // 
      // Output1
      // 
      this.Output1.Channel = 1;
      this.Output1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Output1.DoorLight = null;
      this.Output1.Location = new System.Drawing.Point(157, 3);
      this.Output1.Name = "Output1";
      this.Output1.Size = new System.Drawing.Size(148, 73);
      this.Output1.TabIndex = 1;
      // 
      // McuRttView
      // 
      this.McuRttView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.McuRttView.Location = new System.Drawing.Point(3, 28);
      this.McuRttView.McuRtt = null;
      this.McuRttView.Name = "McuRttView";
      this.McuRttView.Size = new System.Drawing.Size(623, 84);
      this.McuRttView.TabIndex = 9;
      this.McuRttView.Read_Click += new System.EventHandler(this.McuRttView_ReadClick);
      this.McuRttView.Sync_Click += new System.EventHandler(this.McuRttView_SyncClick);
      // 
      // Tsp_Monitor
      // 
      this.Tsp_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorAll_Read,
            this.Tss_McuAllRead,
            this.Tsb_Automatic});
      this.Tsp_Monitor.Location = new System.Drawing.Point(0, 0);
      this.Tsp_Monitor.Name = "Tsp_Monitor";
      this.Tsp_Monitor.Size = new System.Drawing.Size(629, 25);
      this.Tsp_Monitor.TabIndex = 19;
      this.Tsp_Monitor.Text = "toolStrip1";
      // 
      // Tsb_MonitorAll_Read
      // 
      this.Tsb_MonitorAll_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorAll_Read.Image")));
      this.Tsb_MonitorAll_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_MonitorAll_Read.Name = "Tsb_MonitorAll_Read";
      this.Tsb_MonitorAll_Read.Size = new System.Drawing.Size(70, 22);
      this.Tsb_MonitorAll_Read.Text = "All Read";
      this.Tsb_MonitorAll_Read.Click += new System.EventHandler(this.Tsb_MonitorAll_Read_Click);
      // 
      // Tss_McuAllRead
      // 
      this.Tss_McuAllRead.Name = "Tss_McuAllRead";
      this.Tss_McuAllRead.Size = new System.Drawing.Size(6, 25);
      // 
      // Tsb_Automatic
      // 
      this.Tsb_Automatic.CheckOnClick = true;
      this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
      this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_Automatic.Name = "Tsb_Automatic";
      this.Tsb_Automatic.Size = new System.Drawing.Size(53, 22);
      this.Tsb_Automatic.Text = "Auto";
      this.Tsb_Automatic.CheckedChanged += new System.EventHandler(this.Tsb_Automatic_CheckedChanged);
      // 
      // Tmr_Automatic
      // 
      this.Tmr_Automatic.Interval = 4000;
      this.Tmr_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
      // 
      // DoorLight_MonitorControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tsp_Monitor);
      this.Controls.Add(this.McuRttView);
      this.Controls.Add(this.gpb_Output);
      this.Controls.Add(this.gpb_Input);
      this.MinimumSize = new System.Drawing.Size(400, 0);
      this.Name = "DoorLight_MonitorControl";
      this.Size = new System.Drawing.Size(629, 427);
      this.gpb_Input.ResumeLayout(false);
      this.Tlp_Inputs.ResumeLayout(false);
      this.gpb_Output.ResumeLayout(false);
      this.Tls_Outputs.ResumeLayout(false);
      this.Tsp_Monitor.ResumeLayout(false);
      this.Tsp_Monitor.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.GroupBox gpb_Input;
    private DoorLight_InputOneControl Input0;
    private DoorLight_InputOneControl Input5;
    private DoorLight_InputOneControl Input4;
    private DoorLight_InputOneControl Input3;
    private DoorLight_InputOneControl Input2;
    private DoorLight_InputOneControl Input1;
    private System.Windows.Forms.GroupBox gpb_Output;
    private DoorLight_OutputOneControl Output3;
    private DoorLight_OutputOneControl Output2;
    private DoorLight_OutputOneControl Output1;
    private DoorLight_OutputOneControl Output0;
    private CommunicLib.Devices.Mcu.McuRtt.DeviceData_McuRttControl McuRttView;
    private System.Windows.Forms.TableLayoutPanel Tlp_Inputs;
    private System.Windows.Forms.TableLayoutPanel Tls_Outputs;
    private System.Windows.Forms.ToolStrip Tsp_Monitor;
    private System.Windows.Forms.ToolStripButton Tsb_MonitorAll_Read;
    private System.Windows.Forms.ToolStripSeparator Tss_McuAllRead;
    private System.Windows.Forms.ToolStripButton Tsb_Automatic;
    private System.Windows.Forms.Timer Tmr_Automatic;
  }
}
