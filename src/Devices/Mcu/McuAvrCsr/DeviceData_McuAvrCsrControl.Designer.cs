namespace CommunicLib.Devices.Mcu.McuAvrCsr
{
    partial class DeviceData_McuAvrCsrControl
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
            this.Grb_McuCsr = new System.Windows.Forms.GroupBox();
            this.Btn_CsrWrite = new System.Windows.Forms.Button();
            this.Chb_Bit0 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit1 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit2 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit3 = new System.Windows.Forms.CheckBox();
            this.Chb_Bit4 = new System.Windows.Forms.CheckBox();
            this.Btn_CsrRead = new System.Windows.Forms.Button();
            this.Lbl_Csr = new System.Windows.Forms.Label();
            this.Grb_McuCsr.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_McuCsr
            // 
            this.Grb_McuCsr.Controls.Add(this.Lbl_Csr);
            this.Grb_McuCsr.Controls.Add(this.Btn_CsrWrite);
            this.Grb_McuCsr.Controls.Add(this.Chb_Bit0);
            this.Grb_McuCsr.Controls.Add(this.Chb_Bit1);
            this.Grb_McuCsr.Controls.Add(this.Chb_Bit2);
            this.Grb_McuCsr.Controls.Add(this.Chb_Bit3);
            this.Grb_McuCsr.Controls.Add(this.Chb_Bit4);
            this.Grb_McuCsr.Controls.Add(this.Btn_CsrRead);
            this.Grb_McuCsr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_McuCsr.Location = new System.Drawing.Point(0, 0);
            this.Grb_McuCsr.Name = "Grb_McuCsr";
            this.Grb_McuCsr.Size = new System.Drawing.Size(371, 72);
            this.Grb_McuCsr.TabIndex = 0;
            this.Grb_McuCsr.TabStop = false;
            this.Grb_McuCsr.Text = "CSR";
            // 
            // Btn_CsrWrite
            // 
            this.Btn_CsrWrite.Location = new System.Drawing.Point(87, 42);
            this.Btn_CsrWrite.Name = "Btn_CsrWrite";
            this.Btn_CsrWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_CsrWrite.TabIndex = 6;
            this.Btn_CsrWrite.Text = "Clear";
            this.Btn_CsrWrite.UseVisualStyleBackColor = true;
            this.Btn_CsrWrite.Click += new System.EventHandler(this.Btn_CsrWrite_Click);
            // 
            // Chb_Bit0
            // 
            this.Chb_Bit0.AutoSize = true;
            this.Chb_Bit0.Location = new System.Drawing.Point(257, 19);
            this.Chb_Bit0.Name = "Chb_Bit0";
            this.Chb_Bit0.Size = new System.Drawing.Size(55, 17);
            this.Chb_Bit0.TabIndex = 5;
            this.Chb_Bit0.Text = "PORF";
            this.Chb_Bit0.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit1
            // 
            this.Chb_Bit1.AutoSize = true;
            this.Chb_Bit1.Location = new System.Drawing.Point(190, 19);
            this.Chb_Bit1.Name = "Chb_Bit1";
            this.Chb_Bit1.Size = new System.Drawing.Size(61, 17);
            this.Chb_Bit1.TabIndex = 4;
            this.Chb_Bit1.Text = "EXTRF";
            this.Chb_Bit1.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit2
            // 
            this.Chb_Bit2.AutoSize = true;
            this.Chb_Bit2.Location = new System.Drawing.Point(129, 19);
            this.Chb_Bit2.Name = "Chb_Bit2";
            this.Chb_Bit2.Size = new System.Drawing.Size(55, 17);
            this.Chb_Bit2.TabIndex = 3;
            this.Chb_Bit2.Text = "BORF";
            this.Chb_Bit2.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit3
            // 
            this.Chb_Bit3.AutoSize = true;
            this.Chb_Bit3.Location = new System.Drawing.Point(64, 19);
            this.Chb_Bit3.Name = "Chb_Bit3";
            this.Chb_Bit3.Size = new System.Drawing.Size(59, 17);
            this.Chb_Bit3.TabIndex = 2;
            this.Chb_Bit3.Text = "WDRF";
            this.Chb_Bit3.UseVisualStyleBackColor = true;
            // 
            // Chb_Bit4
            // 
            this.Chb_Bit4.AutoSize = true;
            this.Chb_Bit4.Location = new System.Drawing.Point(6, 19);
            this.Chb_Bit4.Name = "Chb_Bit4";
            this.Chb_Bit4.Size = new System.Drawing.Size(52, 17);
            this.Chb_Bit4.TabIndex = 1;
            this.Chb_Bit4.Text = "JTRF";
            this.Chb_Bit4.UseVisualStyleBackColor = true;
            // 
            // Btn_CsrRead
            // 
            this.Btn_CsrRead.Location = new System.Drawing.Point(6, 42);
            this.Btn_CsrRead.Name = "Btn_CsrRead";
            this.Btn_CsrRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_CsrRead.TabIndex = 0;
            this.Btn_CsrRead.Text = "Read";
            this.Btn_CsrRead.UseVisualStyleBackColor = true;
            this.Btn_CsrRead.Click += new System.EventHandler(this.Btn_CsrRead_Click);
            // 
            // Lbl_Csr
            // 
            this.Lbl_Csr.AutoSize = true;
            this.Lbl_Csr.Location = new System.Drawing.Point(168, 47);
            this.Lbl_Csr.Name = "Lbl_Csr";
            this.Lbl_Csr.Size = new System.Drawing.Size(29, 13);
            this.Lbl_Csr.TabIndex = 7;
            this.Lbl_Csr.Text = "CSR";
            // 
            // DeviceData_McuAvrCsrControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_McuCsr);
            this.MinimumSize = new System.Drawing.Size(320, 72);
            this.Name = "DeviceData_McuAvrCsrControl";
            this.Size = new System.Drawing.Size(371, 72);
            this.Grb_McuCsr.ResumeLayout(false);
            this.Grb_McuCsr.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_McuCsr;
        private System.Windows.Forms.Button Btn_CsrRead;
        private System.Windows.Forms.CheckBox Chb_Bit0;
        private System.Windows.Forms.CheckBox Chb_Bit1;
        private System.Windows.Forms.CheckBox Chb_Bit2;
        private System.Windows.Forms.CheckBox Chb_Bit3;
        private System.Windows.Forms.CheckBox Chb_Bit4;
        private System.Windows.Forms.Button Btn_CsrWrite;
        private System.Windows.Forms.Label Lbl_Csr;
    }
}
