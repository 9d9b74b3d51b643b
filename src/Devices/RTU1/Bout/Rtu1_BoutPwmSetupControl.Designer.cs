namespace CommunicLib.Devices.RTU1.Bout
{
    partial class Rtu1_BoutPwmSetupControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Grb_BoutPwmSetup = new System.Windows.Forms.GroupBox();
            this.Txb_PwmFreq = new System.Windows.Forms.TextBox();
            this.Btn_PwmFreqWrite = new System.Windows.Forms.Button();
            this.Grb_BoutPwmSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_BoutPwmSetup
            // 
            this.Grb_BoutPwmSetup.Controls.Add(this.Btn_PwmFreqWrite);
            this.Grb_BoutPwmSetup.Controls.Add(this.Txb_PwmFreq);
            this.Grb_BoutPwmSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_BoutPwmSetup.Location = new System.Drawing.Point(0, 0);
            this.Grb_BoutPwmSetup.Name = "Grb_BoutPwmSetup";
            this.Grb_BoutPwmSetup.Size = new System.Drawing.Size(623, 251);
            this.Grb_BoutPwmSetup.TabIndex = 0;
            this.Grb_BoutPwmSetup.TabStop = false;
            this.Grb_BoutPwmSetup.Text = "BOUT PWM Setup";
            // 
            // Txb_PwmFreq
            // 
            this.Txb_PwmFreq.Location = new System.Drawing.Point(56, 19);
            this.Txb_PwmFreq.Name = "Txb_PwmFreq";
            this.Txb_PwmFreq.Size = new System.Drawing.Size(152, 20);
            this.Txb_PwmFreq.TabIndex = 0;
            // 
            // Btn_PwmFreqWrite
            // 
            this.Btn_PwmFreqWrite.Location = new System.Drawing.Point(214, 17);
            this.Btn_PwmFreqWrite.Name = "Btn_PwmFreqWrite";
            this.Btn_PwmFreqWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_PwmFreqWrite.TabIndex = 1;
            this.Btn_PwmFreqWrite.Text = "W";
            this.Btn_PwmFreqWrite.UseVisualStyleBackColor = true;
            this.Btn_PwmFreqWrite.Click += new System.EventHandler(this.Btn_PwmFreqWrite_Click);
            // 
            // Rtu1_BoutPwmSetupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_BoutPwmSetup);
            this.Name = "Rtu1_BoutPwmSetupControl";
            this.Size = new System.Drawing.Size(623, 251);
            this.Grb_BoutPwmSetup.ResumeLayout(false);
            this.Grb_BoutPwmSetup.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox Grb_BoutPwmSetup;
        private System.Windows.Forms.TextBox Txb_PwmFreq;
        private System.Windows.Forms.Button Btn_PwmFreqWrite;
    }
}
