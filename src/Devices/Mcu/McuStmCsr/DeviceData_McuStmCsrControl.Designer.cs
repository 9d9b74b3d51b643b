using System.ComponentModel;

namespace CommunicLib.Devices.Mcu.McuStmCsr
{
    partial class DeviceData_McuStmCsrControl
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
            this.Grb_Csr = new System.Windows.Forms.GroupBox();
            this.Chb_Bit5 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit0 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit1 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit2 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit3 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit4 = new System.Windows.Forms.CheckBox();
            this.Lbl_McuSR = new System.Windows.Forms.Label();
            this.Txb_MCUSR = new System.Windows.Forms.TextBox();
            this.Btn_McusrClear = new System.Windows.Forms.Button();
            this.Grb_Csr.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Csr
            // 
            this.Grb_Csr.Controls.Add(this.Chb_Bit5);
            this.Grb_Csr.Controls.Add(this.Chb_Bit0);
            this.Grb_Csr.Controls.Add(this.Chb_Bit1);
            this.Grb_Csr.Controls.Add(this.Chb_Bit2);
            this.Grb_Csr.Controls.Add(this.Chb_Bit3);
            this.Grb_Csr.Controls.Add(this.Chb_Bit4);
            this.Grb_Csr.Controls.Add(this.Lbl_McuSR);
            this.Grb_Csr.Controls.Add(this.Txb_MCUSR);
            this.Grb_Csr.Controls.Add(this.Btn_McusrClear);
            this.Grb_Csr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Csr.Location = new System.Drawing.Point(0, 0);
            this.Grb_Csr.Name = "Grb_Csr";
            this.Grb_Csr.Size = new System.Drawing.Size(607, 378);
            this.Grb_Csr.TabIndex = 0;
            this.Grb_Csr.TabStop = false;
            this.Grb_Csr.Text = "MCU SR";
            // 
            // Lbl_McuSR
            // 
            this.Lbl_McuSR.AutoSize = true;
            this.Lbl_McuSR.Location = new System.Drawing.Point(6, 39);
            this.Lbl_McuSR.Name = "Lbl_McuSR";
            this.Lbl_McuSR.Size = new System.Drawing.Size(46, 13);
            this.Lbl_McuSR.TabIndex = 62;
            this.Lbl_McuSR.Text = "MCUSR";
            // 
            // Txb_MCUSR
            // 
            this.Txb_MCUSR.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_MCUSR.Location = new System.Drawing.Point(9, 55);
            this.Txb_MCUSR.Name = "Txb_MCUSR";
            this.Txb_MCUSR.Size = new System.Drawing.Size(592, 20);
            this.Txb_MCUSR.TabIndex = 61;
            // 
            // Btn_McusrClear
            // 
            this.Btn_McusrClear.Location = new System.Drawing.Point(9, 81);
            this.Btn_McusrClear.Name = "Btn_McusrClear";
            this.Btn_McusrClear.Size = new System.Drawing.Size(75, 23);
            this.Btn_McusrClear.TabIndex = 60;
            this.Btn_McusrClear.Text = "Clear";
            this.Btn_McusrClear.UseVisualStyleBackColor = true;
            this.Btn_McusrClear.Click += new System.EventHandler(this.Btn_McusrClear_Click);
            // 
            // Chb_Bit0
            // 
            this.Chb_Bit0.AutoSize = true;
            this.Chb_Bit0.Location = new System.Drawing.Point(320, 19);
            this.Chb_Bit0.Name = "Chb_Bit0";
            this.Chb_Bit0.Size = new System.Drawing.Size(44, 17);
            this.Chb_Bit0.TabIndex = 67;
            this.Chb_Bit0.Text = "PIN";
            this.Chb_Bit0.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit1
            // 
            this.Chb_Bit1.AutoSize = true;
            this.Chb_Bit1.Location = new System.Drawing.Point(265, 19);
            this.Chb_Bit1.Name = "Chb_Bit1";
            this.Chb_Bit1.Size = new System.Drawing.Size(49, 17);
            this.Chb_Bit1.TabIndex = 66;
            this.Chb_Bit1.Text = "POR";
            this.Chb_Bit1.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit2
            // 
            this.Chb_Bit2.AutoSize = true;
            this.Chb_Bit2.Location = new System.Drawing.Point(205, 19);
            this.Chb_Bit2.Name = "Chb_Bit2";
            this.Chb_Bit2.Size = new System.Drawing.Size(54, 17);
            this.Chb_Bit2.TabIndex = 65;
            this.Chb_Bit2.Text = "SFTR";
            this.Chb_Bit2.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit3
            // 
            this.Chb_Bit3.AutoSize = true;
            this.Chb_Bit3.Location = new System.Drawing.Point(143, 19);
            this.Chb_Bit3.Name = "Chb_Bit3";
            this.Chb_Bit3.Size = new System.Drawing.Size(56, 17);
            this.Chb_Bit3.TabIndex = 64;
            this.Chb_Bit3.Text = "IWDG";
            this.Chb_Bit3.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit4
            // 
            this.Chb_Bit4.AutoSize = true;
            this.Chb_Bit4.Location = new System.Drawing.Point(73, 19);
            this.Chb_Bit4.Name = "Chb_Bit4";
            this.Chb_Bit4.Size = new System.Drawing.Size(64, 17);
            this.Chb_Bit4.TabIndex = 63;
            this.Chb_Bit4.Text = "WWDG";
            this.Chb_Bit4.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit5
            // 
            this.Chb_Bit5.AutoSize = true;
            this.Chb_Bit5.Location = new System.Drawing.Point(9, 19);
            this.Chb_Bit5.Name = "Chb_Bit5";
            this.Chb_Bit5.Size = new System.Drawing.Size(58, 17);
            this.Chb_Bit5.TabIndex = 69;
            this.Chb_Bit5.Text = "LPWR";
            this.Chb_Bit5.UseVisualStyleBackColor = true;
            // 
            // DeviceData_McuStmCsrControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Csr);
            this.Name = "DeviceData_McuStmCsrControl";
            this.Size = new System.Drawing.Size(607, 378);
            this.Grb_Csr.ResumeLayout(false);
            this.Grb_Csr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_Csr;
        private System.Windows.Forms.Label Lbl_McuSR;
        public System.Windows.Forms.TextBox Txb_MCUSR;
        private System.Windows.Forms.Button Btn_McusrClear;
        private System.Windows.Forms.CheckBox Chb_Bit0;
        private System.Windows.Forms.CheckBox Chb_Bit1;
        private System.Windows.Forms.CheckBox Chb_Bit2;
        private System.Windows.Forms.CheckBox Chb_Bit3;
        private System.Windows.Forms.CheckBox Chb_Bit4;
        private System.Windows.Forms.CheckBox Chb_Bit5;
    }
}
