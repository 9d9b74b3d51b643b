namespace CommunicLib.Devices.Mcu.McuPID {
	partial class DeviceData_McuPIDControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.Lbl_Ts = new System.Windows.Forms.Label();
			this.Txb_Ts = new System.Windows.Forms.TextBox();
			this.Txb_Kp = new System.Windows.Forms.TextBox();
			this.Txb_Ki = new System.Windows.Forms.TextBox();
			this.Txb_Kd = new System.Windows.Forms.TextBox();
			this.Lbl_Kp = new System.Windows.Forms.Label();
			this.Lbl_Ki = new System.Windows.Forms.Label();
			this.Lbl_Kd = new System.Windows.Forms.Label();
			this.Txb_ValueWanted = new System.Windows.Forms.TextBox();
			this.Txb_ValueMeasure = new System.Windows.Forms.TextBox();
			this.Lbl_ValueWanted = new System.Windows.Forms.Label();
			this.Lbl_ValueMeasure = new System.Windows.Forms.Label();
			this.Txb_Error = new System.Windows.Forms.TextBox();
			this.Txb_LastError = new System.Windows.Forms.TextBox();
			this.Lbl_Error = new System.Windows.Forms.Label();
			this.Lbl_LastError = new System.Windows.Forms.Label();
			this.Txb_ISum = new System.Windows.Forms.TextBox();
			this.Txb_ISumMax = new System.Windows.Forms.TextBox();
			this.Lbl_ISum = new System.Windows.Forms.Label();
			this.Lbl_ISumMax = new System.Windows.Forms.Label();
			this.Txb_DeltaError = new System.Windows.Forms.TextBox();
			this.Txb_Output = new System.Windows.Forms.TextBox();
			this.Lbl_DeltaError = new System.Windows.Forms.Label();
			this.Lbl_Output = new System.Windows.Forms.Label();
			this.Txb_OutputMin = new System.Windows.Forms.TextBox();
			this.Txb_OutputMax = new System.Windows.Forms.TextBox();
			this.Lbl_OutputMin = new System.Windows.Forms.Label();
			this.Lbl_OutputMax = new System.Windows.Forms.Label();
			this.Lbl_Channnel = new System.Windows.Forms.Label();
			this.Lbl_DTS = new System.Windows.Forms.Label();
			this.Txb_P = new System.Windows.Forms.TextBox();
			this.Lbl_P = new System.Windows.Forms.Label();
			this.Lbl_I = new System.Windows.Forms.Label();
			this.Txb_I = new System.Windows.Forms.TextBox();
			this.Lbl_D = new System.Windows.Forms.Label();
			this.Txb_D = new System.Windows.Forms.TextBox();
			this.Lbl_O = new System.Windows.Forms.Label();
			this.Txb_O = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Lbl_Ts
			// 
			this.Lbl_Ts.AutoSize = true;
			this.Lbl_Ts.Location = new System.Drawing.Point(29, 38);
			this.Lbl_Ts.Name = "Lbl_Ts";
			this.Lbl_Ts.Size = new System.Drawing.Size(19, 13);
			this.Lbl_Ts.TabIndex = 0;
			this.Lbl_Ts.Text = "Ts";
			// 
			// Txb_Ts
			// 
			this.Txb_Ts.Location = new System.Drawing.Point(54, 35);
			this.Txb_Ts.Name = "Txb_Ts";
			this.Txb_Ts.Size = new System.Drawing.Size(56, 20);
			this.Txb_Ts.TabIndex = 1;
			// 
			// Txb_Kp
			// 
			this.Txb_Kp.Location = new System.Drawing.Point(161, 35);
			this.Txb_Kp.Name = "Txb_Kp";
			this.Txb_Kp.Size = new System.Drawing.Size(56, 20);
			this.Txb_Kp.TabIndex = 2;
			// 
			// Txb_Ki
			// 
			this.Txb_Ki.Location = new System.Drawing.Point(54, 61);
			this.Txb_Ki.Name = "Txb_Ki";
			this.Txb_Ki.Size = new System.Drawing.Size(56, 20);
			this.Txb_Ki.TabIndex = 3;
			// 
			// Txb_Kd
			// 
			this.Txb_Kd.Location = new System.Drawing.Point(161, 61);
			this.Txb_Kd.Name = "Txb_Kd";
			this.Txb_Kd.Size = new System.Drawing.Size(56, 20);
			this.Txb_Kd.TabIndex = 4;
			// 
			// Lbl_Kp
			// 
			this.Lbl_Kp.AutoSize = true;
			this.Lbl_Kp.Location = new System.Drawing.Point(135, 38);
			this.Lbl_Kp.Name = "Lbl_Kp";
			this.Lbl_Kp.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Kp.TabIndex = 5;
			this.Lbl_Kp.Text = "Kp";
			// 
			// Lbl_Ki
			// 
			this.Lbl_Ki.AutoSize = true;
			this.Lbl_Ki.Location = new System.Drawing.Point(32, 64);
			this.Lbl_Ki.Name = "Lbl_Ki";
			this.Lbl_Ki.Size = new System.Drawing.Size(16, 13);
			this.Lbl_Ki.TabIndex = 6;
			this.Lbl_Ki.Text = "Ki";
			// 
			// Lbl_Kd
			// 
			this.Lbl_Kd.AutoSize = true;
			this.Lbl_Kd.Location = new System.Drawing.Point(135, 64);
			this.Lbl_Kd.Name = "Lbl_Kd";
			this.Lbl_Kd.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Kd.TabIndex = 7;
			this.Lbl_Kd.Text = "Kd";
			// 
			// Txb_ValueWanted
			// 
			this.Txb_ValueWanted.Location = new System.Drawing.Point(54, 99);
			this.Txb_ValueWanted.Name = "Txb_ValueWanted";
			this.Txb_ValueWanted.Size = new System.Drawing.Size(56, 20);
			this.Txb_ValueWanted.TabIndex = 8;
			// 
			// Txb_ValueMeasure
			// 
			this.Txb_ValueMeasure.Location = new System.Drawing.Point(170, 99);
			this.Txb_ValueMeasure.Name = "Txb_ValueMeasure";
			this.Txb_ValueMeasure.Size = new System.Drawing.Size(47, 20);
			this.Txb_ValueMeasure.TabIndex = 9;
			// 
			// Lbl_ValueWanted
			// 
			this.Lbl_ValueWanted.AutoSize = true;
			this.Lbl_ValueWanted.Location = new System.Drawing.Point(3, 102);
			this.Lbl_ValueWanted.Name = "Lbl_ValueWanted";
			this.Lbl_ValueWanted.Size = new System.Drawing.Size(45, 13);
			this.Lbl_ValueWanted.TabIndex = 10;
			this.Lbl_ValueWanted.Text = "Wanted";
			// 
			// Lbl_ValueMeasure
			// 
			this.Lbl_ValueMeasure.AutoSize = true;
			this.Lbl_ValueMeasure.Location = new System.Drawing.Point(116, 102);
			this.Lbl_ValueMeasure.Name = "Lbl_ValueMeasure";
			this.Lbl_ValueMeasure.Size = new System.Drawing.Size(48, 13);
			this.Lbl_ValueMeasure.TabIndex = 11;
			this.Lbl_ValueMeasure.Text = "Measure";
			// 
			// Txb_Error
			// 
			this.Txb_Error.Location = new System.Drawing.Point(82, 138);
			this.Txb_Error.Name = "Txb_Error";
			this.Txb_Error.Size = new System.Drawing.Size(56, 20);
			this.Txb_Error.TabIndex = 12;
			// 
			// Txb_LastError
			// 
			this.Txb_LastError.Location = new System.Drawing.Point(82, 164);
			this.Txb_LastError.Name = "Txb_LastError";
			this.Txb_LastError.Size = new System.Drawing.Size(56, 20);
			this.Txb_LastError.TabIndex = 13;
			// 
			// Lbl_Error
			// 
			this.Lbl_Error.AutoSize = true;
			this.Lbl_Error.Location = new System.Drawing.Point(48, 141);
			this.Lbl_Error.Name = "Lbl_Error";
			this.Lbl_Error.Size = new System.Drawing.Size(29, 13);
			this.Lbl_Error.TabIndex = 14;
			this.Lbl_Error.Text = "Error";
			// 
			// Lbl_LastError
			// 
			this.Lbl_LastError.AutoSize = true;
			this.Lbl_LastError.Location = new System.Drawing.Point(25, 167);
			this.Lbl_LastError.Name = "Lbl_LastError";
			this.Lbl_LastError.Size = new System.Drawing.Size(52, 13);
			this.Lbl_LastError.TabIndex = 15;
			this.Lbl_LastError.Text = "Last Error";
			// 
			// Txb_ISum
			// 
			this.Txb_ISum.Location = new System.Drawing.Point(82, 190);
			this.Txb_ISum.Name = "Txb_ISum";
			this.Txb_ISum.Size = new System.Drawing.Size(56, 20);
			this.Txb_ISum.TabIndex = 16;
			// 
			// Txb_ISumMax
			// 
			this.Txb_ISumMax.Location = new System.Drawing.Point(82, 216);
			this.Txb_ISumMax.Name = "Txb_ISumMax";
			this.Txb_ISumMax.Size = new System.Drawing.Size(56, 20);
			this.Txb_ISumMax.TabIndex = 17;
			// 
			// Lbl_ISum
			// 
			this.Lbl_ISum.AutoSize = true;
			this.Lbl_ISum.Location = new System.Drawing.Point(46, 193);
			this.Lbl_ISum.Name = "Lbl_ISum";
			this.Lbl_ISum.Size = new System.Drawing.Size(31, 13);
			this.Lbl_ISum.TabIndex = 18;
			this.Lbl_ISum.Text = "ISum";
			// 
			// Lbl_ISumMax
			// 
			this.Lbl_ISumMax.AutoSize = true;
			this.Lbl_ISumMax.Location = new System.Drawing.Point(23, 219);
			this.Lbl_ISumMax.Name = "Lbl_ISumMax";
			this.Lbl_ISumMax.Size = new System.Drawing.Size(54, 13);
			this.Lbl_ISumMax.TabIndex = 19;
			this.Lbl_ISumMax.Text = "ISum Max";
			// 
			// Txb_DeltaError
			// 
			this.Txb_DeltaError.Location = new System.Drawing.Point(82, 242);
			this.Txb_DeltaError.Name = "Txb_DeltaError";
			this.Txb_DeltaError.Size = new System.Drawing.Size(56, 20);
			this.Txb_DeltaError.TabIndex = 20;
			// 
			// Txb_Output
			// 
			this.Txb_Output.Location = new System.Drawing.Point(82, 332);
			this.Txb_Output.Name = "Txb_Output";
			this.Txb_Output.Size = new System.Drawing.Size(56, 20);
			this.Txb_Output.TabIndex = 21;
			// 
			// Lbl_DeltaError
			// 
			this.Lbl_DeltaError.AutoSize = true;
			this.Lbl_DeltaError.Location = new System.Drawing.Point(20, 245);
			this.Lbl_DeltaError.Name = "Lbl_DeltaError";
			this.Lbl_DeltaError.Size = new System.Drawing.Size(57, 13);
			this.Lbl_DeltaError.TabIndex = 22;
			this.Lbl_DeltaError.Text = "Delta Error";
			// 
			// Lbl_Output
			// 
			this.Lbl_Output.AutoSize = true;
			this.Lbl_Output.Location = new System.Drawing.Point(37, 335);
			this.Lbl_Output.Name = "Lbl_Output";
			this.Lbl_Output.Size = new System.Drawing.Size(39, 13);
			this.Lbl_Output.TabIndex = 23;
			this.Lbl_Output.Text = "Output";
			// 
			// Txb_OutputMin
			// 
			this.Txb_OutputMin.Location = new System.Drawing.Point(82, 268);
			this.Txb_OutputMin.Name = "Txb_OutputMin";
			this.Txb_OutputMin.Size = new System.Drawing.Size(56, 20);
			this.Txb_OutputMin.TabIndex = 24;
			// 
			// Txb_OutputMax
			// 
			this.Txb_OutputMax.Location = new System.Drawing.Point(82, 294);
			this.Txb_OutputMax.Name = "Txb_OutputMax";
			this.Txb_OutputMax.Size = new System.Drawing.Size(56, 20);
			this.Txb_OutputMax.TabIndex = 25;
			// 
			// Lbl_OutputMin
			// 
			this.Lbl_OutputMin.AutoSize = true;
			this.Lbl_OutputMin.Location = new System.Drawing.Point(18, 271);
			this.Lbl_OutputMin.Name = "Lbl_OutputMin";
			this.Lbl_OutputMin.Size = new System.Drawing.Size(59, 13);
			this.Lbl_OutputMin.TabIndex = 26;
			this.Lbl_OutputMin.Text = "Output Min";
			// 
			// Lbl_OutputMax
			// 
			this.Lbl_OutputMax.AutoSize = true;
			this.Lbl_OutputMax.Location = new System.Drawing.Point(15, 297);
			this.Lbl_OutputMax.Name = "Lbl_OutputMax";
			this.Lbl_OutputMax.Size = new System.Drawing.Size(62, 13);
			this.Lbl_OutputMax.TabIndex = 27;
			this.Lbl_OutputMax.Text = "Output Max";
			// 
			// Lbl_Channnel
			// 
			this.Lbl_Channnel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_Channnel.Location = new System.Drawing.Point(3, 0);
			this.Lbl_Channnel.Name = "Lbl_Channnel";
			this.Lbl_Channnel.Size = new System.Drawing.Size(73, 21);
			this.Lbl_Channnel.TabIndex = 28;
			this.Lbl_Channnel.Text = "Ts";
			// 
			// Lbl_DTS
			// 
			this.Lbl_DTS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Lbl_DTS.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.Lbl_DTS.Location = new System.Drawing.Point(82, 0);
			this.Lbl_DTS.Name = "Lbl_DTS";
			this.Lbl_DTS.Size = new System.Drawing.Size(135, 21);
			this.Lbl_DTS.TabIndex = 29;
			this.Lbl_DTS.Text = "???";
			// 
			// Txb_P
			// 
			this.Txb_P.Location = new System.Drawing.Point(168, 138);
			this.Txb_P.Name = "Txb_P";
			this.Txb_P.Size = new System.Drawing.Size(37, 20);
			this.Txb_P.TabIndex = 12;
			// 
			// Lbl_P
			// 
			this.Lbl_P.AutoSize = true;
			this.Lbl_P.Location = new System.Drawing.Point(148, 141);
			this.Lbl_P.Name = "Lbl_P";
			this.Lbl_P.Size = new System.Drawing.Size(14, 13);
			this.Lbl_P.TabIndex = 14;
			this.Lbl_P.Text = "P";
			// 
			// Lbl_I
			// 
			this.Lbl_I.AutoSize = true;
			this.Lbl_I.Location = new System.Drawing.Point(148, 193);
			this.Lbl_I.Name = "Lbl_I";
			this.Lbl_I.Size = new System.Drawing.Size(10, 13);
			this.Lbl_I.TabIndex = 31;
			this.Lbl_I.Text = "I";
			// 
			// Txb_I
			// 
			this.Txb_I.Location = new System.Drawing.Point(168, 190);
			this.Txb_I.Name = "Txb_I";
			this.Txb_I.Size = new System.Drawing.Size(37, 20);
			this.Txb_I.TabIndex = 30;
			// 
			// Lbl_D
			// 
			this.Lbl_D.AutoSize = true;
			this.Lbl_D.Location = new System.Drawing.Point(148, 245);
			this.Lbl_D.Name = "Lbl_D";
			this.Lbl_D.Size = new System.Drawing.Size(15, 13);
			this.Lbl_D.TabIndex = 33;
			this.Lbl_D.Text = "D";
			// 
			// Txb_D
			// 
			this.Txb_D.Location = new System.Drawing.Point(168, 242);
			this.Txb_D.Name = "Txb_D";
			this.Txb_D.Size = new System.Drawing.Size(37, 20);
			this.Txb_D.TabIndex = 32;
			// 
			// Lbl_O
			// 
			this.Lbl_O.AutoSize = true;
			this.Lbl_O.Location = new System.Drawing.Point(148, 335);
			this.Lbl_O.Name = "Lbl_O";
			this.Lbl_O.Size = new System.Drawing.Size(15, 13);
			this.Lbl_O.TabIndex = 35;
			this.Lbl_O.Text = "O";
			// 
			// Txb_O
			// 
			this.Txb_O.Location = new System.Drawing.Point(168, 332);
			this.Txb_O.Name = "Txb_O";
			this.Txb_O.Size = new System.Drawing.Size(37, 20);
			this.Txb_O.TabIndex = 34;
			// 
			// DeviceData_McuPIDControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Lbl_O);
			this.Controls.Add(this.Txb_O);
			this.Controls.Add(this.Lbl_D);
			this.Controls.Add(this.Txb_D);
			this.Controls.Add(this.Lbl_I);
			this.Controls.Add(this.Txb_I);
			this.Controls.Add(this.Lbl_DTS);
			this.Controls.Add(this.Lbl_Channnel);
			this.Controls.Add(this.Lbl_OutputMax);
			this.Controls.Add(this.Lbl_OutputMin);
			this.Controls.Add(this.Txb_OutputMax);
			this.Controls.Add(this.Txb_OutputMin);
			this.Controls.Add(this.Lbl_Output);
			this.Controls.Add(this.Lbl_DeltaError);
			this.Controls.Add(this.Txb_Output);
			this.Controls.Add(this.Txb_DeltaError);
			this.Controls.Add(this.Lbl_ISumMax);
			this.Controls.Add(this.Lbl_ISum);
			this.Controls.Add(this.Txb_ISumMax);
			this.Controls.Add(this.Txb_ISum);
			this.Controls.Add(this.Lbl_LastError);
			this.Controls.Add(this.Lbl_P);
			this.Controls.Add(this.Lbl_Error);
			this.Controls.Add(this.Txb_LastError);
			this.Controls.Add(this.Txb_P);
			this.Controls.Add(this.Txb_Error);
			this.Controls.Add(this.Lbl_ValueMeasure);
			this.Controls.Add(this.Lbl_ValueWanted);
			this.Controls.Add(this.Txb_ValueMeasure);
			this.Controls.Add(this.Txb_ValueWanted);
			this.Controls.Add(this.Lbl_Kd);
			this.Controls.Add(this.Lbl_Ki);
			this.Controls.Add(this.Lbl_Kp);
			this.Controls.Add(this.Txb_Kd);
			this.Controls.Add(this.Txb_Ki);
			this.Controls.Add(this.Txb_Kp);
			this.Controls.Add(this.Txb_Ts);
			this.Controls.Add(this.Lbl_Ts);
			this.MinimumSize = new System.Drawing.Size(220, 360);
			this.Name = "DeviceData_McuPIDControl";
			this.Size = new System.Drawing.Size(220, 360);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label Lbl_Ts;
		private System.Windows.Forms.TextBox Txb_Ts;
		private System.Windows.Forms.TextBox Txb_Kp;
		private System.Windows.Forms.TextBox Txb_Ki;
		private System.Windows.Forms.TextBox Txb_Kd;
		private System.Windows.Forms.Label Lbl_Kp;
		private System.Windows.Forms.Label Lbl_Ki;
		private System.Windows.Forms.Label Lbl_Kd;
		private System.Windows.Forms.TextBox Txb_ValueWanted;
		private System.Windows.Forms.TextBox Txb_ValueMeasure;
		private System.Windows.Forms.Label Lbl_ValueWanted;
		private System.Windows.Forms.Label Lbl_ValueMeasure;
		private System.Windows.Forms.TextBox Txb_Error;
		private System.Windows.Forms.TextBox Txb_LastError;
		private System.Windows.Forms.Label Lbl_Error;
		private System.Windows.Forms.Label Lbl_LastError;
		private System.Windows.Forms.TextBox Txb_ISum;
		private System.Windows.Forms.TextBox Txb_ISumMax;
		private System.Windows.Forms.Label Lbl_ISum;
		private System.Windows.Forms.Label Lbl_ISumMax;
		private System.Windows.Forms.TextBox Txb_DeltaError;
		private System.Windows.Forms.TextBox Txb_Output;
		private System.Windows.Forms.Label Lbl_DeltaError;
		private System.Windows.Forms.Label Lbl_Output;
		private System.Windows.Forms.TextBox Txb_OutputMin;
		private System.Windows.Forms.TextBox Txb_OutputMax;
		private System.Windows.Forms.Label Lbl_OutputMin;
		private System.Windows.Forms.Label Lbl_OutputMax;
		private System.Windows.Forms.Label Lbl_Channnel;
		private System.Windows.Forms.Label Lbl_DTS;
		private System.Windows.Forms.TextBox Txb_P;
		private System.Windows.Forms.Label Lbl_P;
		private System.Windows.Forms.Label Lbl_I;
		private System.Windows.Forms.TextBox Txb_I;
		private System.Windows.Forms.Label Lbl_D;
		private System.Windows.Forms.TextBox Txb_D;
		private System.Windows.Forms.Label Lbl_O;
		private System.Windows.Forms.TextBox Txb_O;
	}
}
