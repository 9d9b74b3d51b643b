using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscLib.Clocks.Controls;

namespace CommunicLib.Devices.Mcu.McuRtt
{
    partial class DeviceData_McuRttControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
            this.components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new ComponentResourceManager(typeof(DeviceData_McuRttControl));
            this.Grb_Rtt = new GroupBox();
            this.Txb_McuRtt = new TextBox();
            this.Cla_McuRtt = new ClockAnalog3Control(components);
            this.Pic_DateTimeDiff = new PictureBox();
            this.Chb_RttLive = new CheckBox();
            this.Chb_RttAutoSync = new CheckBox();
            this.Lbl_RttDiff = new Label();
            this.Btn_McuRttSync = new Button();
            this.Btn_McuRttRead = new Button();
            this.Tmr_Rtt = new Timer(components);
            this.Tlp_Rtt = new TableLayoutPanel();
            this.Pan_Rtt = new Panel();
            this.Grb_Rtt.SuspendLayout();
            ((ISupportInitialize)(this.Pic_DateTimeDiff)).BeginInit();
            this.Tlp_Rtt.SuspendLayout();
            this.Pan_Rtt.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Rtt
            // 
            this.Grb_Rtt.Controls.Add(this.Tlp_Rtt);
            this.Grb_Rtt.Dock = DockStyle.Fill;
            this.Grb_Rtt.Location = new Point(0, 0);
            this.Grb_Rtt.Name = "Grb_Rtt";
            this.Grb_Rtt.Size = new Size(538, 117);
            this.Grb_Rtt.TabIndex = 0;
            this.Grb_Rtt.TabStop = false;
            this.Grb_Rtt.Text = "RTT";
            // 
            // Txb_McuRtt
            // 
            this.Txb_McuRtt.Location = new Point(3, 29);
            this.Txb_McuRtt.Name = "Txb_McuRtt";
            this.Txb_McuRtt.Size = new Size(156, 20);
            this.Txb_McuRtt.TabIndex = 69;
            // 
            // Cla_McuRtt
            // 
            this.Cla_McuRtt.DateTimeDiff = TimeSpan.Parse("00:00:00");
            this.Cla_McuRtt.Dock = DockStyle.Fill;
            this.Cla_McuRtt.Location = new Point(3, 3);
            this.Cla_McuRtt.Minute1TicksEnabled = false;
            this.Cla_McuRtt.Name = "Cla_McuRtt";
            this.Cla_McuRtt.Size = new Size(72, 92);
            this.Cla_McuRtt.TabIndex = 68;
            this.Cla_McuRtt.Text = "DT";
            this.Cla_McuRtt.RemoteDateTime += new Delegate_DateTime(this.Cla_McuRtt_RemoteDateTime);
            // 
            // Pic_DateTimeDiff
            // 
            this.Pic_DateTimeDiff.Image = (Image)(resources.GetObject("Pic_DateTimeDiff.Image"));
            this.Pic_DateTimeDiff.Location = new Point(3, 52);
            this.Pic_DateTimeDiff.Name = "Pic_DateTimeDiff";
            this.Pic_DateTimeDiff.Size = new Size(20, 20);
            this.Pic_DateTimeDiff.TabIndex = 67;
            this.Pic_DateTimeDiff.TabStop = false;
            // 
            // Chb_RttLive
            // 
            this.Chb_RttLive.AutoSize = true;
            this.Chb_RttLive.Location = new Point(165, 32);
            this.Chb_RttLive.Name = "Chb_RttLive";
            this.Chb_RttLive.Size = new Size(46, 17);
            this.Chb_RttLive.TabIndex = 1;
            this.Chb_RttLive.Text = "Live";
            this.Chb_RttLive.UseVisualStyleBackColor = true;
            this.Chb_RttLive.CheckedChanged += new EventHandler(this.Chb_RttLive_CheckedChanged);
            // 
            // Chb_RttAutoSync
            // 
            this.Chb_RttAutoSync.AutoSize = true;
            this.Chb_RttAutoSync.Enabled = false;
            this.Chb_RttAutoSync.Location = new Point(165, 7);
            this.Chb_RttAutoSync.Name = "Chb_RttAutoSync";
            this.Chb_RttAutoSync.Size = new Size(72, 17);
            this.Chb_RttAutoSync.TabIndex = 7;
            this.Chb_RttAutoSync.Text = "AutoSync";
            this.Chb_RttAutoSync.UseVisualStyleBackColor = true;
            // 
            // Lbl_RttDiff
            // 
            this.Lbl_RttDiff.AutoSize = true;
            this.Lbl_RttDiff.Location = new Point(29, 55);
            this.Lbl_RttDiff.Name = "Lbl_RttDiff";
            this.Lbl_RttDiff.Size = new Size(23, 13);
            this.Lbl_RttDiff.TabIndex = 3;
            this.Lbl_RttDiff.Text = "Diff";
            // 
            // Btn_McuRttSync
            // 
            this.Btn_McuRttSync.Location = new Point(84, 3);
            this.Btn_McuRttSync.Name = "Btn_McuRttSync";
            this.Btn_McuRttSync.Size = new Size(75, 23);
            this.Btn_McuRttSync.TabIndex = 6;
            this.Btn_McuRttSync.Text = "Sync";
            this.Btn_McuRttSync.UseVisualStyleBackColor = true;
            this.Btn_McuRttSync.Click += new EventHandler(this.Btn_McuRttSync_Click);
            // 
            // Btn_McuRttRead
            // 
            this.Btn_McuRttRead.Location = new Point(3, 3);
            this.Btn_McuRttRead.Name = "Btn_McuRttRead";
            this.Btn_McuRttRead.Size = new Size(75, 23);
            this.Btn_McuRttRead.TabIndex = 5;
            this.Btn_McuRttRead.Text = "Read";
            this.Btn_McuRttRead.UseVisualStyleBackColor = true;
            this.Btn_McuRttRead.Click += new EventHandler(this.Btn_McuRttRead_Click);
            // 
            // Tmr_Rtt
            // 
            this.Tmr_Rtt.Interval = 1000;
            this.Tmr_Rtt.Tick += new EventHandler(this.Tmr_Rtt_Tick);
            // 
            // Tlp_Rtt
            // 
            this.Tlp_Rtt.ColumnCount = 2;
            this.Tlp_Rtt.ColumnStyles.Add(new ColumnStyle());
            this.Tlp_Rtt.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Tlp_Rtt.Controls.Add(this.Pan_Rtt, 1, 0);
            this.Tlp_Rtt.Controls.Add(this.Cla_McuRtt, 0, 0);
            this.Tlp_Rtt.Dock = DockStyle.Fill;
            this.Tlp_Rtt.Location = new Point(3, 16);
            this.Tlp_Rtt.Name = "Tlp_Rtt";
            this.Tlp_Rtt.RowCount = 1;
            this.Tlp_Rtt.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Tlp_Rtt.Size = new Size(532, 98);
            this.Tlp_Rtt.TabIndex = 70;
            // 
            // Pan_Rtt
            // 
            this.Pan_Rtt.Controls.Add(this.Btn_McuRttRead);
            this.Pan_Rtt.Controls.Add(this.Txb_McuRtt);
            this.Pan_Rtt.Controls.Add(this.Btn_McuRttSync);
            this.Pan_Rtt.Controls.Add(this.Lbl_RttDiff);
            this.Pan_Rtt.Controls.Add(this.Chb_RttAutoSync);
            this.Pan_Rtt.Controls.Add(this.Pic_DateTimeDiff);
            this.Pan_Rtt.Controls.Add(this.Chb_RttLive);
            this.Pan_Rtt.Dock = DockStyle.Fill;
            this.Pan_Rtt.Location = new Point(81, 3);
            this.Pan_Rtt.Name = "Pan_Rtt";
            this.Pan_Rtt.Size = new Size(448, 92);
            this.Pan_Rtt.TabIndex = 0;
            // 
            // DeviceData_McuRttControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Rtt);
            this.Name = "DeviceData_McuRttControl";
            this.Size = new Size(538, 117);
            this.Grb_Rtt.ResumeLayout(false);
            ((ISupportInitialize)(this.Pic_DateTimeDiff)).EndInit();
            this.Tlp_Rtt.ResumeLayout(false);
            this.Pan_Rtt.ResumeLayout(false);
            this.Pan_Rtt.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox Grb_Rtt;
        private Label Lbl_RttDiff;
        private Button Btn_McuRttRead;
        private Button Btn_McuRttSync;
        private CheckBox Chb_RttAutoSync;
        private CheckBox Chb_RttLive;
        private Timer Tmr_Rtt;
        private PictureBox Pic_DateTimeDiff;
        private ClockAnalog3Control Cla_McuRtt;
        private TextBox Txb_McuRtt;
        private TableLayoutPanel Tlp_Rtt;
        private Panel Pan_Rtt;
    }
}
