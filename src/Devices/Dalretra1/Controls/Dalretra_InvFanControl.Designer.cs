using MiscLib.Components.StatusStripItems;

namespace CommunicLib.Devices.Dalretra1.Controls
{
    partial class Dalretra_InvFanControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

#region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalretra_InvFanControl));
            this.BallastStrip = new System.Windows.Forms.ToolStrip();
            this.Tsb_InvFanRead = new System.Windows.Forms.ToolStripButton();
            this.BallastStatus = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tlp_InvFan = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_PID = new System.Windows.Forms.GroupBox();
            this.McuPIDView = new CommunicLib.Devices.Mcu.McuPID.DeviceData_McuPIDControl();
            this.Dcrt_Data = new MiscLib.DataChart.DataChartControl();
            this.Dvg_Bout0Pwm = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_InverterTemp = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_InvFanSetup = new System.Windows.Forms.GroupBox();
            this.BallastStrip.SuspendLayout();
            this.BallastStatus.SuspendLayout();
            this.Tlp_InvFan.SuspendLayout();
            this.Grb_PID.SuspendLayout();
            this.SuspendLayout();
            // 
            // BallastStrip
            // 
            this.BallastStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_InvFanRead});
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
            this.Tsb_InvFanRead.Click += new System.EventHandler(this.Tsb_InvFanRead_Click);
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
            this.Tlp_InvFan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_InvFan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_InvFan.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_InvFan.Controls.Add(this.Grb_PID, 2, 0);
            this.Tlp_InvFan.Controls.Add(this.Dcrt_Data, 0, 2);
            this.Tlp_InvFan.Controls.Add(this.Dvg_Bout0Pwm, 1, 1);
            this.Tlp_InvFan.Controls.Add(this.Dvg_InverterTemp, 0, 1);
            this.Tlp_InvFan.Controls.Add(this.Grb_InvFanSetup, 0, 0);
            this.Tlp_InvFan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_InvFan.Location = new System.Drawing.Point(0, 25);
            this.Tlp_InvFan.Name = "Tlp_InvFan";
            this.Tlp_InvFan.RowCount = 3;
            this.Tlp_InvFan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Tlp_InvFan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Tlp_InvFan.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_InvFan.Size = new System.Drawing.Size(768, 423);
            this.Tlp_InvFan.TabIndex = 3;
            // 
            // Grb_PID
            // 
            this.Grb_PID.Controls.Add(this.McuPIDView);
            this.Grb_PID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_PID.Location = new System.Drawing.Point(515, 3);
            this.Grb_PID.Name = "Grb_PID";
            this.Tlp_InvFan.SetRowSpan(this.Grb_PID, 2);
            this.Grb_PID.Size = new System.Drawing.Size(250, 246);
            this.Grb_PID.TabIndex = 65;
            this.Grb_PID.TabStop = false;
            this.Grb_PID.Text = "PID";
            // 
            // McuPIDView
            // 
            this.McuPIDView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuPIDView.Location = new System.Drawing.Point(3, 16);
            this.McuPIDView.Name = "McuPIDView";
            this.McuPIDView.Size = new System.Drawing.Size(244, 227);
            this.McuPIDView.TabIndex = 0;
            // 
            // Dcrt_Data
            // 
            this.Tlp_InvFan.SetColumnSpan(this.Dcrt_Data, 3);
            this.Dcrt_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dcrt_Data.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.Dcrt_Data.Location = new System.Drawing.Point(3, 255);
            this.Dcrt_Data.Name = "Dcrt_Data";
            this.Dcrt_Data.Size = new System.Drawing.Size(762, 165);
            this.Dcrt_Data.TabIndex = 62;
            // 
            // Dvg_Bout0Pwm
            // 
            this.Dvg_Bout0Pwm.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Bout0Pwm.BaseArcStart = 135;
            this.Dvg_Bout0Pwm.BaseArcSweep = 270;
            this.Dvg_Bout0Pwm.BaseArcWidth = 2;
            this.Dvg_Bout0Pwm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Bout0Pwm.Error = false;
            this.Dvg_Bout0Pwm.Location = new System.Drawing.Point(259, 129);
            this.Dvg_Bout0Pwm.Name = "Dvg_Bout0Pwm";
            this.Dvg_Bout0Pwm.Range_Idx = ((byte)(0));
            this.Dvg_Bout0Pwm.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Bout0Pwm.RangeEnabled = false;
            this.Dvg_Bout0Pwm.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Bout0Pwm.RangesEnabled = new bool[5];
            this.Dvg_Bout0Pwm.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Bout0Pwm.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Bout0Pwm.RangeStartValue = -50F;
            this.Dvg_Bout0Pwm.RangeStopValue = -30F;
            this.Dvg_Bout0Pwm.ScaleLinesMajorCount = 5;
            this.Dvg_Bout0Pwm.ScaleLinesMajorWidth = 2;
            this.Dvg_Bout0Pwm.ScaleMaxValue = 100F;
            this.Dvg_Bout0Pwm.ScaleMinValue = 0F;
            this.Dvg_Bout0Pwm.Size = new System.Drawing.Size(250, 120);
            this.Dvg_Bout0Pwm.TabIndex = 60;
            this.Dvg_Bout0Pwm.Text = "Inverter FAN PWM";
            this.Dvg_Bout0Pwm.Unit = "%";
            this.Dvg_Bout0Pwm.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Bout0Pwm.ValueFontAutosize = true;
            this.Dvg_Bout0Pwm.ValueR = float.NaN;
            this.Dvg_Bout0Pwm.ValueS = float.NaN;
            this.Dvg_Bout0Pwm.ValueT = float.NaN;
            this.Dvg_Bout0Pwm.ValueView = true;
            // 
            // Dvg_InverterTemp
            // 
            this.Dvg_InverterTemp.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_InverterTemp.BaseArcStart = 135;
            this.Dvg_InverterTemp.BaseArcSweep = 270;
            this.Dvg_InverterTemp.BaseArcWidth = 2;
            this.Dvg_InverterTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_InverterTemp.Error = false;
            this.Dvg_InverterTemp.Location = new System.Drawing.Point(3, 129);
            this.Dvg_InverterTemp.Name = "Dvg_InverterTemp";
            this.Dvg_InverterTemp.Range_Idx = ((byte)(1));
            this.Dvg_InverterTemp.RangeColor = System.Drawing.Color.Orange;
            this.Dvg_InverterTemp.RangeEnabled = true;
            this.Dvg_InverterTemp.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_InverterTemp.RangesEnabled = new bool[] {
        false,
        true,
        true,
        true,
        true};
            this.Dvg_InverterTemp.RangesStartValue = new float[] {
        -50F,
        -30F,
        15F,
        45F,
        55F};
            this.Dvg_InverterTemp.RangesStopValue = new float[] {
        -30F,
        15F,
        45F,
        55F,
        95F};
            this.Dvg_InverterTemp.RangeStartValue = -30F;
            this.Dvg_InverterTemp.RangeStopValue = 15F;
            this.Dvg_InverterTemp.ScaleLinesMajorWidth = 2;
            this.Dvg_InverterTemp.ScaleMaxValue = 70F;
            this.Dvg_InverterTemp.ScaleMinValue = 10F;
            this.Dvg_InverterTemp.Size = new System.Drawing.Size(250, 120);
            this.Dvg_InverterTemp.TabIndex = 58;
            this.Dvg_InverterTemp.Text = "Inverter Temperature Radiator";
            this.Dvg_InverterTemp.Unit = "°C";
            this.Dvg_InverterTemp.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_InverterTemp.ValueFontAutosize = true;
            this.Dvg_InverterTemp.ValueFormat = "0.0";
            this.Dvg_InverterTemp.ValueR = float.NaN;
            this.Dvg_InverterTemp.ValueS = float.NaN;
            this.Dvg_InverterTemp.ValueT = float.NaN;
            this.Dvg_InverterTemp.ValueView = true;
            // 
            // Grb_InvFanSetup
            // 
            this.Grb_InvFanSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_InvFanSetup.Location = new System.Drawing.Point(3, 3);
            this.Grb_InvFanSetup.Name = "Grb_InvFanSetup";
            this.Grb_InvFanSetup.Size = new System.Drawing.Size(250, 120);
            this.Grb_InvFanSetup.TabIndex = 61;
            this.Grb_InvFanSetup.TabStop = false;
            this.Grb_InvFanSetup.Text = "Setup";
            // 
            // Dalretra_InvFanControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_InvFan);
            this.Controls.Add(this.BallastStatus);
            this.Controls.Add(this.BallastStrip);
            this.Name = "Dalretra_InvFanControl";
            this.Size = new System.Drawing.Size(768, 471);
            this.BallastStrip.ResumeLayout(false);
            this.BallastStrip.PerformLayout();
            this.BallastStatus.ResumeLayout(false);
            this.BallastStatus.PerformLayout();
            this.Tlp_InvFan.ResumeLayout(false);
            this.Grb_PID.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.ToolStrip BallastStrip;
        private System.Windows.Forms.ToolStripButton Tsb_InvFanRead;
        private System.Windows.Forms.StatusStrip BallastStatus;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.TableLayoutPanel Tlp_InvFan;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_InverterTemp;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Bout0Pwm;
        private System.Windows.Forms.GroupBox Grb_InvFanSetup;
        private MiscLib.DataChart.DataChartControl Dcrt_Data;
        private System.Windows.Forms.GroupBox Grb_PID;
        private Mcu.McuPID.DeviceData_McuPIDControl McuPIDView;
    }
}
