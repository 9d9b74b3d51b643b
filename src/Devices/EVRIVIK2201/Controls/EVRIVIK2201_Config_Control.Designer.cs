namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
	partial class EVRIVIK2201_Config_Control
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2201_Config_Control));
			this.Lbl_Addr = new System.Windows.Forms.Label();
			this.Btn_AddrWrite = new System.Windows.Forms.Button();
			this.Txb_Addr = new System.Windows.Forms.TextBox();
			this.Tls_Setup = new System.Windows.Forms.ToolStrip();
			this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
			this.Grb_CommAddr = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.Txb_SN = new System.Windows.Forms.TextBox();
			this.Btn_SerialNumberWrite = new System.Windows.Forms.Button();
			this.Btn_SerialNumberRead = new System.Windows.Forms.Button();
			this.Tls_Setup.SuspendLayout();
			this.Grb_CommAddr.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// Lbl_Addr
			// 
			this.Lbl_Addr.AutoSize = true;
			this.Lbl_Addr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.Lbl_Addr.Location = new System.Drawing.Point(18, 22);
			this.Lbl_Addr.Name = "Lbl_Addr";
			this.Lbl_Addr.Size = new System.Drawing.Size(58, 13);
			this.Lbl_Addr.TabIndex = 27;
			this.Lbl_Addr.Text = "CommAddr";
			// 
			// Btn_AddrWrite
			// 
			this.Btn_AddrWrite.Location = new System.Drawing.Point(184, 19);
			this.Btn_AddrWrite.Name = "Btn_AddrWrite";
			this.Btn_AddrWrite.Size = new System.Drawing.Size(37, 23);
			this.Btn_AddrWrite.TabIndex = 28;
			this.Btn_AddrWrite.Text = "W";
			this.Btn_AddrWrite.UseVisualStyleBackColor = true;
			this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
			// 
			// Txb_Addr
			// 
			this.Txb_Addr.Location = new System.Drawing.Point(82, 19);
			this.Txb_Addr.MaxLength = 5;
			this.Txb_Addr.Name = "Txb_Addr";
			this.Txb_Addr.Size = new System.Drawing.Size(60, 20);
			this.Txb_Addr.TabIndex = 26;
			// 
			// Tls_Setup
			// 
			this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_AllRead});
			this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
			this.Tls_Setup.Name = "Tls_Setup";
			this.Tls_Setup.Size = new System.Drawing.Size(644, 25);
			this.Tls_Setup.TabIndex = 30;
			this.Tls_Setup.Text = "toolStrip1";
			// 
			// Tsb_AllRead
			// 
			this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
			this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_AllRead.Name = "Tsb_AllRead";
			this.Tsb_AllRead.Size = new System.Drawing.Size(103, 22);
			this.Tsb_AllRead.Text = "All Setup Read";
			this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
			// 
			// Grb_CommAddr
			// 
			this.Grb_CommAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Grb_CommAddr.Controls.Add(this.Txb_Addr);
			this.Grb_CommAddr.Controls.Add(this.Btn_AddrWrite);
			this.Grb_CommAddr.Controls.Add(this.Lbl_Addr);
			this.Grb_CommAddr.Location = new System.Drawing.Point(3, 28);
			this.Grb_CommAddr.Name = "Grb_CommAddr";
			this.Grb_CommAddr.Size = new System.Drawing.Size(638, 54);
			this.Grb_CommAddr.TabIndex = 31;
			this.Grb_CommAddr.TabStop = false;
			this.Grb_CommAddr.Text = "Comm Addr";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.Controls.Add(this.Txb_SN);
			this.groupBox4.Controls.Add(this.Btn_SerialNumberWrite);
			this.groupBox4.Controls.Add(this.Btn_SerialNumberRead);
			this.groupBox4.Location = new System.Drawing.Point(3, 88);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(638, 49);
			this.groupBox4.TabIndex = 32;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "SN";
			// 
			// Txb_SN
			// 
			this.Txb_SN.Location = new System.Drawing.Point(6, 19);
			this.Txb_SN.Name = "Txb_SN";
			this.Txb_SN.Size = new System.Drawing.Size(173, 20);
			this.Txb_SN.TabIndex = 7;
			// 
			// Btn_SerialNumberWrite
			// 
			this.Btn_SerialNumberWrite.Location = new System.Drawing.Point(266, 17);
			this.Btn_SerialNumberWrite.Name = "Btn_SerialNumberWrite";
			this.Btn_SerialNumberWrite.Size = new System.Drawing.Size(75, 23);
			this.Btn_SerialNumberWrite.TabIndex = 5;
			this.Btn_SerialNumberWrite.Text = "Write";
			this.Btn_SerialNumberWrite.UseVisualStyleBackColor = true;
			this.Btn_SerialNumberWrite.Click += new System.EventHandler(this.Btn_SerialNumberWrite_Click);
			// 
			// Btn_SerialNumberRead
			// 
			this.Btn_SerialNumberRead.Location = new System.Drawing.Point(185, 17);
			this.Btn_SerialNumberRead.Name = "Btn_SerialNumberRead";
			this.Btn_SerialNumberRead.Size = new System.Drawing.Size(75, 23);
			this.Btn_SerialNumberRead.TabIndex = 4;
			this.Btn_SerialNumberRead.Text = "Read";
			this.Btn_SerialNumberRead.UseVisualStyleBackColor = true;
			this.Btn_SerialNumberRead.Click += new System.EventHandler(this.Btn_SerialNumberRead_Click);
			// 
			// EVRIVIK2201_Config_Control
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.Grb_CommAddr);
			this.Controls.Add(this.Tls_Setup);
			this.Name = "EVRIVIK2201_Config_Control";
			this.Size = new System.Drawing.Size(644, 470);
			this.Tls_Setup.ResumeLayout(false);
			this.Tls_Setup.PerformLayout();
			this.Grb_CommAddr.ResumeLayout(false);
			this.Grb_CommAddr.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Label Lbl_Addr;
		private System.Windows.Forms.Button Btn_AddrWrite;
		private System.Windows.Forms.TextBox Txb_Addr;
		private System.Windows.Forms.ToolStrip Tls_Setup;
		private System.Windows.Forms.ToolStripButton Tsb_AllRead;
		private System.Windows.Forms.GroupBox Grb_CommAddr;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TextBox Txb_SN;
		private System.Windows.Forms.Button Btn_SerialNumberWrite;
		private System.Windows.Forms.Button Btn_SerialNumberRead;
	}
}
