namespace CommunicLib.Devices.Mcu.McuRttCal
{
    partial class DeviceData_McuRttCalControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceData_McuRttCalControl));
            this.Grb_DateTime = new System.Windows.Forms.GroupBox();
            this.Pic_DateTimeDiff = new System.Windows.Forms.PictureBox();
            this.Chb_RttAutoSync = new System.Windows.Forms.CheckBox();
            this.Pic_McuRtt = new System.Windows.Forms.PictureBox();
            this.Chb_RttLive = new System.Windows.Forms.CheckBox();
            this.Lbl_RttDiff = new System.Windows.Forms.Label();
            this.Dtp_McuRtt = new MiscLib.Components.DateTimePickers.HighlightDateTimePicker();
            this.Btn_RtcCalWrite = new System.Windows.Forms.Button();
            this.Btn_RtcCalRead = new System.Windows.Forms.Button();
            this.Txb_RtcCal = new MiscLib.Components.TextBoxs.HighlightTextBox();
            this.Lbl_RtcCal = new System.Windows.Forms.Label();
            this.Btn_McuRttRead = new System.Windows.Forms.Button();
            this.Btn_McuRttSync = new System.Windows.Forms.Button();
            this.Tmr_Rtt = new System.Windows.Forms.Timer(this.components);
            this.Grb_DateTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_DateTimeDiff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_McuRtt)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_DateTime
            // 
            this.Grb_DateTime.Controls.Add(this.Pic_DateTimeDiff);
            this.Grb_DateTime.Controls.Add(this.Chb_RttAutoSync);
            this.Grb_DateTime.Controls.Add(this.Pic_McuRtt);
            this.Grb_DateTime.Controls.Add(this.Chb_RttLive);
            this.Grb_DateTime.Controls.Add(this.Lbl_RttDiff);
            this.Grb_DateTime.Controls.Add(this.Dtp_McuRtt);
            this.Grb_DateTime.Controls.Add(this.Btn_RtcCalWrite);
            this.Grb_DateTime.Controls.Add(this.Btn_RtcCalRead);
            this.Grb_DateTime.Controls.Add(this.Txb_RtcCal);
            this.Grb_DateTime.Controls.Add(this.Lbl_RtcCal);
            this.Grb_DateTime.Controls.Add(this.Btn_McuRttRead);
            this.Grb_DateTime.Controls.Add(this.Btn_McuRttSync);
            this.Grb_DateTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_DateTime.Location = new System.Drawing.Point(0, 0);
            this.Grb_DateTime.Name = "Grb_DateTime";
            this.Grb_DateTime.Size = new System.Drawing.Size(450, 93);
            this.Grb_DateTime.TabIndex = 17;
            this.Grb_DateTime.TabStop = false;
            this.Grb_DateTime.Text = "RTT";
            // 
            // Pic_DateTimeDiff
            // 
            this.Pic_DateTimeDiff.Image = ((System.Drawing.Image)(resources.GetObject("Pic_DateTimeDiff.Image")));
            this.Pic_DateTimeDiff.Location = new System.Drawing.Point(168, 66);
            this.Pic_DateTimeDiff.Name = "Pic_DateTimeDiff";
            this.Pic_DateTimeDiff.Size = new System.Drawing.Size(20, 20);
            this.Pic_DateTimeDiff.TabIndex = 67;
            this.Pic_DateTimeDiff.TabStop = false;
            // 
            // Chb_RttAutoSync
            // 
            this.Chb_RttAutoSync.AutoSize = true;
            this.Chb_RttAutoSync.Location = new System.Drawing.Point(194, 19);
            this.Chb_RttAutoSync.Name = "Chb_RttAutoSync";
            this.Chb_RttAutoSync.Size = new System.Drawing.Size(72, 17);
            this.Chb_RttAutoSync.TabIndex = 15;
            this.Chb_RttAutoSync.Text = "AutoSync";
            this.Chb_RttAutoSync.UseVisualStyleBackColor = true;
            // 
            // Pic_McuRtt
            // 
            this.Pic_McuRtt.Image = ((System.Drawing.Image)(resources.GetObject("Pic_McuRtt.Image")));
            this.Pic_McuRtt.Location = new System.Drawing.Point(7, 43);
            this.Pic_McuRtt.Name = "Pic_McuRtt";
            this.Pic_McuRtt.Size = new System.Drawing.Size(24, 20);
            this.Pic_McuRtt.TabIndex = 14;
            this.Pic_McuRtt.TabStop = false;
            // 
            // Chb_RttLive
            // 
            this.Chb_RttLive.AutoSize = true;
            this.Chb_RttLive.Location = new System.Drawing.Point(142, 19);
            this.Chb_RttLive.Name = "Chb_RttLive";
            this.Chb_RttLive.Size = new System.Drawing.Size(46, 17);
            this.Chb_RttLive.TabIndex = 13;
            this.Chb_RttLive.Text = "Live";
            this.Chb_RttLive.UseVisualStyleBackColor = true;
            this.Chb_RttLive.CheckedChanged += new System.EventHandler(this.Chb_RttLive_CheckedChanged);
            // 
            // Lbl_RttDiff
            // 
            this.Lbl_RttDiff.AutoSize = true;
            this.Lbl_RttDiff.Location = new System.Drawing.Point(34, 66);
            this.Lbl_RttDiff.Name = "Lbl_RttDiff";
            this.Lbl_RttDiff.Size = new System.Drawing.Size(23, 13);
            this.Lbl_RttDiff.TabIndex = 12;
            this.Lbl_RttDiff.Text = "Diff";
            // 
            // Dtp_McuRtt
            // 
            this.Dtp_McuRtt.BackDisabledColor = System.Drawing.Color.Empty;
            this.Dtp_McuRtt.CustomFormat = "yyyy-MM-dd HH:mm.ss";
            this.Dtp_McuRtt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_McuRtt.Location = new System.Drawing.Point(37, 43);
            this.Dtp_McuRtt.Name = "Dtp_McuRtt";
            this.Dtp_McuRtt.Size = new System.Drawing.Size(151, 20);
            this.Dtp_McuRtt.TabIndex = 9;
            // 
            // Btn_RtcCalWrite
            // 
            this.Btn_RtcCalWrite.Location = new System.Drawing.Point(387, 41);
            this.Btn_RtcCalWrite.Name = "Btn_RtcCalWrite";
            this.Btn_RtcCalWrite.Size = new System.Drawing.Size(51, 23);
            this.Btn_RtcCalWrite.TabIndex = 7;
            this.Btn_RtcCalWrite.Text = "Write";
            this.Btn_RtcCalWrite.UseVisualStyleBackColor = true;
            this.Btn_RtcCalWrite.Click += new System.EventHandler(this.Btn_RtcCalWrite_Click);
            // 
            // Btn_RtcCalRead
            // 
            this.Btn_RtcCalRead.Location = new System.Drawing.Point(320, 16);
            this.Btn_RtcCalRead.Name = "Btn_RtcCalRead";
            this.Btn_RtcCalRead.Size = new System.Drawing.Size(51, 23);
            this.Btn_RtcCalRead.TabIndex = 6;
            this.Btn_RtcCalRead.Text = "Read";
            this.Btn_RtcCalRead.UseVisualStyleBackColor = true;
            this.Btn_RtcCalRead.Click += new System.EventHandler(this.Btn_RtcCalRead_Click);
            // 
            // Txb_RtcCal
            // 
            this.Txb_RtcCal.Location = new System.Drawing.Point(320, 43);
            this.Txb_RtcCal.Name = "Txb_RtcCal";
            this.Txb_RtcCal.Size = new System.Drawing.Size(61, 20);
            this.Txb_RtcCal.TabIndex = 5;
            // 
            // Lbl_RtcCal
            // 
            this.Lbl_RtcCal.AutoSize = true;
            this.Lbl_RtcCal.Location = new System.Drawing.Point(267, 46);
            this.Lbl_RtcCal.Name = "Lbl_RtcCal";
            this.Lbl_RtcCal.Size = new System.Drawing.Size(47, 13);
            this.Lbl_RtcCal.TabIndex = 4;
            this.Lbl_RtcCal.Text = "RTC Cal";
            // 
            // Btn_McuRttRead
            // 
            this.Btn_McuRttRead.Location = new System.Drawing.Point(37, 16);
            this.Btn_McuRttRead.Name = "Btn_McuRttRead";
            this.Btn_McuRttRead.Size = new System.Drawing.Size(51, 23);
            this.Btn_McuRttRead.TabIndex = 1;
            this.Btn_McuRttRead.Text = "Read";
            this.Btn_McuRttRead.UseVisualStyleBackColor = true;
            this.Btn_McuRttRead.Click += new System.EventHandler(this.Btn_DateTimeRead_Click);
            // 
            // Btn_McuRttSync
            // 
            this.Btn_McuRttSync.Location = new System.Drawing.Point(194, 41);
            this.Btn_McuRttSync.Name = "Btn_McuRttSync";
            this.Btn_McuRttSync.Size = new System.Drawing.Size(51, 23);
            this.Btn_McuRttSync.TabIndex = 3;
            this.Btn_McuRttSync.Text = "Sync";
            this.Btn_McuRttSync.UseVisualStyleBackColor = true;
            this.Btn_McuRttSync.Click += new System.EventHandler(this.Btn_DateTimeSync_Click);
            // 
            // Tmr_Rtt
            // 
            this.Tmr_Rtt.Interval = 1000;
            this.Tmr_Rtt.Tick += new System.EventHandler(this.Tmr_Rtt_Tick);
            // 
            // DeviceData_McuRttCalControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_DateTime);
            this.Name = "DeviceData_McuRttCalControl";
            this.Size = new System.Drawing.Size(450, 93);
            this.Grb_DateTime.ResumeLayout(false);
            this.Grb_DateTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_DateTimeDiff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_McuRtt)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_DateTime;
        private System.Windows.Forms.Button Btn_RtcCalWrite;
        private System.Windows.Forms.Button Btn_RtcCalRead;
        private MiscLib.Components.TextBoxs.HighlightTextBox Txb_RtcCal;
        private System.Windows.Forms.Label Lbl_RtcCal;
        private System.Windows.Forms.Button Btn_McuRttRead;
        private System.Windows.Forms.Button Btn_McuRttSync;
        private MiscLib.Components.DateTimePickers.HighlightDateTimePicker Dtp_McuRtt;
        private System.Windows.Forms.Label Lbl_RttDiff;
        private System.Windows.Forms.Timer Tmr_Rtt;
        private System.Windows.Forms.CheckBox Chb_RttLive;
        private System.Windows.Forms.PictureBox Pic_McuRtt;
        private System.Windows.Forms.CheckBox Chb_RttAutoSync;
        private System.Windows.Forms.PictureBox Pic_DateTimeDiff;
    }
}
