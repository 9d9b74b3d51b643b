namespace CommunicLib.Devices.Dalretra3.Controls
{
    partial class Dalretra3_InvFanControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalretra3_InvFanControl));
            this.BallastStrip = new System.Windows.Forms.ToolStrip();
            this.Tsb_InvFanRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_PIDRead = new System.Windows.Forms.ToolStripButton();
            this.BallastStatus = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tlp_InvFan = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_PID = new System.Windows.Forms.GroupBox();
            this.McuPIDView = new CommunicLib.Devices.Mcu.McuPID.DeviceData_McuPIDControl();
            this.Dcrt_Data = new MiscLib.DataChart.DataChartControl();
            this.Dvg_Output = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Measure = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_InvFanSetup = new System.Windows.Forms.GroupBox();
            this.Txb_Terminal = new System.Windows.Forms.TextBox();
            this.Lbl_Terminal = new System.Windows.Forms.Label();
            this.Grb_States = new System.Windows.Forms.GroupBox();
            this.Lbl_TaskState = new System.Windows.Forms.Label();
            this.Txb_TaskState = new System.Windows.Forms.TextBox();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Txb_State = new System.Windows.Forms.TextBox();
            this.Txb_Mode = new System.Windows.Forms.TextBox();
            this.Lbl_Mode = new System.Windows.Forms.Label();
            this.Pan_PID = new System.Windows.Forms.Panel();
            this.BallastStrip.SuspendLayout();
            this.BallastStatus.SuspendLayout();
            this.Tlp_InvFan.SuspendLayout();
            this.Grb_PID.SuspendLayout();
            this.Grb_InvFanSetup.SuspendLayout();
            this.Grb_States.SuspendLayout();
            this.Pan_PID.SuspendLayout();
            this.SuspendLayout();
            // 
            // BallastStrip
            // 
            this.BallastStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_InvFanRead,
            this.Tsb_PIDRead});
            this.BallastStrip.Location = new System.Drawing.Point(0, 0);
            this.BallastStrip.Name = "BallastStrip";
            this.BallastStrip.Size = new System.Drawing.Size(768, 25);
            this.BallastStrip.TabIndex = 1;
            this.BallastStrip.Text = "toolStrip1";
            // 
            // Tsb_InvFanRead
            // 
            this.Tsb_InvFanRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_InvFanRead.Image")));
            this.Tsb_InvFanRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_InvFanRead.Name = "Tsb_InvFanRead";
            this.Tsb_InvFanRead.Size = new System.Drawing.Size(117, 22);
            this.Tsb_InvFanRead.Text = "Inverer FAN Read";
            this.Tsb_InvFanRead.Click += new System.EventHandler(this.Tsb_SetupRead_Click);
            // 
            // Tsb_PIDRead
            // 
            this.Tsb_PIDRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_PIDRead.Image")));
            this.Tsb_PIDRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_PIDRead.Name = "Tsb_PIDRead";
            this.Tsb_PIDRead.Size = new System.Drawing.Size(145, 22);
            this.Tsb_PIDRead.Text = "Inverder FAN PID Read";
            this.Tsb_PIDRead.Click += new System.EventHandler(this.Tsb_PIDRead_Click);
            // 
            // BallastStatus
            // 
            this.BallastStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1});
            this.BallastStatus.Location = new System.Drawing.Point(0, 448);
            this.BallastStatus.Name = "BallastStatus";
            this.BallastStatus.Size = new System.Drawing.Size(768, 23);
            this.BallastStatus.TabIndex = 2;
            this.BallastStatus.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(38, 18);
            this.Tssl_UpdateDT.Text = "???";
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Tlp_InvFan
            // 
            this.Tlp_InvFan.ColumnCount = 3;
            this.Tlp_InvFan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_InvFan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_InvFan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 250F));
            this.Tlp_InvFan.Controls.Add(this.Grb_PID, 2, 0);
            this.Tlp_InvFan.Controls.Add(this.Dcrt_Data, 0, 2);
            this.Tlp_InvFan.Controls.Add(this.Dvg_Output, 1, 1);
            this.Tlp_InvFan.Controls.Add(this.Dvg_Measure, 0, 1);
            this.Tlp_InvFan.Controls.Add(this.Grb_InvFanSetup, 0, 0);
            this.Tlp_InvFan.Controls.Add(this.Grb_States, 1, 0);
            this.Tlp_InvFan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_InvFan.Location = new System.Drawing.Point(0, 25);
            this.Tlp_InvFan.Name = "Tlp_InvFan";
            this.Tlp_InvFan.RowCount = 3;
            this.Tlp_InvFan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 101F));
            this.Tlp_InvFan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
            this.Tlp_InvFan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 57.14286F));
            this.Tlp_InvFan.Size = new System.Drawing.Size(768, 423);
            this.Tlp_InvFan.TabIndex = 3;
            // 
            // Grb_PID
            // 
            this.Grb_PID.Controls.Add(this.Pan_PID);
            this.Grb_PID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_PID.Location = new System.Drawing.Point(521, 3);
            this.Grb_PID.Name = "Grb_PID";
            this.Tlp_InvFan.SetRowSpan(this.Grb_PID, 2);
            this.Grb_PID.Size = new System.Drawing.Size(244, 233);
            this.Grb_PID.TabIndex = 65;
            this.Grb_PID.TabStop = false;
            this.Grb_PID.Text = "PID";
            // 
            // McuPIDView
            // 
            this.McuPIDView.Dock = System.Windows.Forms.DockStyle.Top;
            this.McuPIDView.Location = new System.Drawing.Point(0, 0);
            this.McuPIDView.MinimumSize = new System.Drawing.Size(220, 420);
            this.McuPIDView.Name = "McuPIDView";
            this.McuPIDView.Size = new System.Drawing.Size(221, 420);
            this.McuPIDView.TabIndex = 0;
            // 
            // Dcrt_Data
            // 
            this.Tlp_InvFan.SetColumnSpan(this.Dcrt_Data, 3);
            this.Dcrt_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dcrt_Data.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.Dcrt_Data.Location = new System.Drawing.Point(3, 242);
            this.Dcrt_Data.Name = "Dcrt_Data";
            this.Dcrt_Data.Size = new System.Drawing.Size(762, 178);
            this.Dcrt_Data.TabIndex = 62;
            // 
            // Dvg_Output
            // 
            this.Dvg_Output.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Output.BaseArcStart = 135;
            this.Dvg_Output.BaseArcSweep = 270;
            this.Dvg_Output.BaseArcWidth = 2;
            this.Dvg_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Output.Error = false;
            this.Dvg_Output.Location = new System.Drawing.Point(262, 104);
            this.Dvg_Output.Name = "Dvg_Output";
            this.Dvg_Output.Range_Idx = 0;
            this.Dvg_Output.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Output.RangeEnabled = false;
            this.Dvg_Output.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Output.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Output.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Output.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Output.RangeStartValue = -50F;
            this.Dvg_Output.RangeStopValue = -30F;
            this.Dvg_Output.ScaleLinesMajorCount = 5;
            this.Dvg_Output.ScaleLinesMajorWidth = 2;
            this.Dvg_Output.ScaleMaxValue = 100F;
            this.Dvg_Output.ScaleMinValue = 0F;
            this.Dvg_Output.Size = new System.Drawing.Size(253, 132);
            this.Dvg_Output.TabIndex = 60;
            this.Dvg_Output.Text = "Output";
            this.Dvg_Output.Unit = "%";
            this.Dvg_Output.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Output.ValueFontAutosize = true;
            this.Dvg_Output.ValueR = float.NaN;
            this.Dvg_Output.ValueS = float.NaN;
            this.Dvg_Output.ValueT = float.NaN;
            this.Dvg_Output.ValueView = true;
            // 
            // Dvg_Measure
            // 
            this.Dvg_Measure.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Measure.BaseArcStart = 135;
            this.Dvg_Measure.BaseArcSweep = 270;
            this.Dvg_Measure.BaseArcWidth = 2;
            this.Dvg_Measure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Measure.Error = false;
            this.Dvg_Measure.Location = new System.Drawing.Point(3, 104);
            this.Dvg_Measure.Name = "Dvg_Measure";
            this.Dvg_Measure.Range_Idx = 1;
            this.Dvg_Measure.RangeColor = System.Drawing.Color.Orange;
            this.Dvg_Measure.RangeEnabled = true;
            this.Dvg_Measure.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Measure.RangesEnabled = new bool[] {
        false,
        true,
        true,
        true,
        true};
            this.Dvg_Measure.RangesStartValue = new float[] {
        -50F,
        -30F,
        15F,
        45F,
        55F};
            this.Dvg_Measure.RangesStopValue = new float[] {
        -30F,
        15F,
        45F,
        55F,
        95F};
            this.Dvg_Measure.RangeStartValue = -30F;
            this.Dvg_Measure.RangeStopValue = 15F;
            this.Dvg_Measure.ScaleLinesMajorWidth = 2;
            this.Dvg_Measure.ScaleMaxValue = 70F;
            this.Dvg_Measure.ScaleMinValue = 10F;
            this.Dvg_Measure.Size = new System.Drawing.Size(253, 132);
            this.Dvg_Measure.TabIndex = 58;
            this.Dvg_Measure.Text = "Measure";
            this.Dvg_Measure.Unit = "°C";
            this.Dvg_Measure.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Measure.ValueFontAutosize = true;
            this.Dvg_Measure.ValueFormat = "0.0";
            this.Dvg_Measure.ValueR = float.NaN;
            this.Dvg_Measure.ValueS = float.NaN;
            this.Dvg_Measure.ValueT = float.NaN;
            this.Dvg_Measure.ValueView = true;
            // 
            // Grb_InvFanSetup
            // 
            this.Grb_InvFanSetup.Controls.Add(this.Txb_Terminal);
            this.Grb_InvFanSetup.Controls.Add(this.Lbl_Terminal);
            this.Grb_InvFanSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_InvFanSetup.Location = new System.Drawing.Point(3, 3);
            this.Grb_InvFanSetup.Name = "Grb_InvFanSetup";
            this.Grb_InvFanSetup.Size = new System.Drawing.Size(253, 95);
            this.Grb_InvFanSetup.TabIndex = 61;
            this.Grb_InvFanSetup.TabStop = false;
            this.Grb_InvFanSetup.Text = "Setup";
            // 
            // Txb_Terminal
            // 
            this.Txb_Terminal.Location = new System.Drawing.Point(112, 16);
            this.Txb_Terminal.Name = "Txb_Terminal";
            this.Txb_Terminal.Size = new System.Drawing.Size(100, 20);
            this.Txb_Terminal.TabIndex = 1;
            // 
            // Lbl_Terminal
            // 
            this.Lbl_Terminal.AutoSize = true;
            this.Lbl_Terminal.Location = new System.Drawing.Point(59, 19);
            this.Lbl_Terminal.Name = "Lbl_Terminal";
            this.Lbl_Terminal.Size = new System.Drawing.Size(47, 13);
            this.Lbl_Terminal.TabIndex = 0;
            this.Lbl_Terminal.Text = "Terminal";
            // 
            // Grb_States
            // 
            this.Grb_States.Controls.Add(this.Lbl_TaskState);
            this.Grb_States.Controls.Add(this.Txb_TaskState);
            this.Grb_States.Controls.Add(this.Lbl_State);
            this.Grb_States.Controls.Add(this.Txb_State);
            this.Grb_States.Controls.Add(this.Txb_Mode);
            this.Grb_States.Controls.Add(this.Lbl_Mode);
            this.Grb_States.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_States.Location = new System.Drawing.Point(262, 3);
            this.Grb_States.Name = "Grb_States";
            this.Grb_States.Size = new System.Drawing.Size(253, 95);
            this.Grb_States.TabIndex = 66;
            this.Grb_States.TabStop = false;
            this.Grb_States.Text = "State";
            // 
            // Lbl_TaskState
            // 
            this.Lbl_TaskState.AutoSize = true;
            this.Lbl_TaskState.Location = new System.Drawing.Point(11, 71);
            this.Lbl_TaskState.Name = "Lbl_TaskState";
            this.Lbl_TaskState.Size = new System.Drawing.Size(59, 13);
            this.Lbl_TaskState.TabIndex = 13;
            this.Lbl_TaskState.Text = "Task State";
            // 
            // Txb_TaskState
            // 
            this.Txb_TaskState.Location = new System.Drawing.Point(76, 68);
            this.Txb_TaskState.Name = "Txb_TaskState";
            this.Txb_TaskState.Size = new System.Drawing.Size(100, 20);
            this.Txb_TaskState.TabIndex = 12;
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new System.Drawing.Point(38, 45);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(32, 13);
            this.Lbl_State.TabIndex = 11;
            this.Lbl_State.Text = "State";
            // 
            // Txb_State
            // 
            this.Txb_State.Location = new System.Drawing.Point(76, 42);
            this.Txb_State.Name = "Txb_State";
            this.Txb_State.Size = new System.Drawing.Size(100, 20);
            this.Txb_State.TabIndex = 10;
            // 
            // Txb_Mode
            // 
            this.Txb_Mode.Location = new System.Drawing.Point(76, 16);
            this.Txb_Mode.Name = "Txb_Mode";
            this.Txb_Mode.Size = new System.Drawing.Size(100, 20);
            this.Txb_Mode.TabIndex = 3;
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new System.Drawing.Point(36, 19);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Mode.TabIndex = 2;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Pan_PID
            // 
            this.Pan_PID.AutoScroll = true;
            this.Pan_PID.Controls.Add(this.McuPIDView);
            this.Pan_PID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_PID.Location = new System.Drawing.Point(3, 16);
            this.Pan_PID.Name = "Pan_PID";
            this.Pan_PID.Size = new System.Drawing.Size(238, 214);
            this.Pan_PID.TabIndex = 1;
            // 
            // Dalretra3_InvFanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_InvFan);
            this.Controls.Add(this.BallastStatus);
            this.Controls.Add(this.BallastStrip);
            this.Name = "Dalretra3_InvFanControl";
            this.Size = new System.Drawing.Size(768, 471);
            this.BallastStrip.ResumeLayout(false);
            this.BallastStrip.PerformLayout();
            this.BallastStatus.ResumeLayout(false);
            this.BallastStatus.PerformLayout();
            this.Tlp_InvFan.ResumeLayout(false);
            this.Grb_PID.ResumeLayout(false);
            this.Grb_InvFanSetup.ResumeLayout(false);
            this.Grb_InvFanSetup.PerformLayout();
            this.Grb_States.ResumeLayout(false);
            this.Grb_States.PerformLayout();
            this.Pan_PID.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip BallastStrip;
        private System.Windows.Forms.ToolStripButton Tsb_InvFanRead;
        private System.Windows.Forms.StatusStrip BallastStatus;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.TableLayoutPanel Tlp_InvFan;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Measure;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Output;
        private System.Windows.Forms.GroupBox Grb_InvFanSetup;
        private MiscLib.DataChart.DataChartControl Dcrt_Data;
        private System.Windows.Forms.GroupBox Grb_PID;
        private CommunicLib.Devices.Mcu.McuPID.DeviceData_McuPIDControl McuPIDView;
        private System.Windows.Forms.TextBox Txb_Terminal;
        private System.Windows.Forms.Label Lbl_Terminal;
        private System.Windows.Forms.GroupBox Grb_States;
        private System.Windows.Forms.TextBox Txb_Mode;
        private System.Windows.Forms.Label Lbl_Mode;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.TextBox Txb_State;
        private System.Windows.Forms.ToolStripButton Tsb_PIDRead;
        private System.Windows.Forms.Label Lbl_TaskState;
        private System.Windows.Forms.TextBox Txb_TaskState;
        private System.Windows.Forms.Panel Pan_PID;
    }
}
