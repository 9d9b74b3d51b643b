namespace CommunicLib.Devices.DoorLight.Controls {
	partial class DoorLight_SetupControl {
		/// <summary> 
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Pulire le risorse in uso.
		/// </summary>
		/// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Codice generato da Progettazione componenti

		/// <summary> 
		/// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
		/// il contenuto del metodo con l'editor di codice.
		/// </summary>
		private void InitializeComponent() {
			this.Tls_Setup = new System.Windows.Forms.ToolStrip();
			this.Grb_Mode = new System.Windows.Forms.GroupBox();
			this.Btn_ModeAutoFullWrite = new System.Windows.Forms.Button();
			this.Btn_ModeAutoOffWrite = new System.Windows.Forms.Button();
			this.Btn_ModeManualWrite = new System.Windows.Forms.Button();
			this.Btn_ModeRead = new System.Windows.Forms.Button();
			this.Txb_Mode = new System.Windows.Forms.TextBox();
			this.Grb_Mode.SuspendLayout();
			this.SuspendLayout();
			// 
			// Tls_Setup
			// 
			this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
			this.Tls_Setup.Name = "Tls_Setup";
			this.Tls_Setup.Size = new System.Drawing.Size(518, 25);
			this.Tls_Setup.TabIndex = 0;
			this.Tls_Setup.Text = "toolStrip1";
			// 
			// Grb_Mode
			// 
			this.Grb_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Grb_Mode.Controls.Add(this.Btn_ModeAutoFullWrite);
			this.Grb_Mode.Controls.Add(this.Btn_ModeAutoOffWrite);
			this.Grb_Mode.Controls.Add(this.Btn_ModeManualWrite);
			this.Grb_Mode.Controls.Add(this.Btn_ModeRead);
			this.Grb_Mode.Controls.Add(this.Txb_Mode);
			this.Grb_Mode.Location = new System.Drawing.Point(3, 28);
			this.Grb_Mode.Name = "Grb_Mode";
			this.Grb_Mode.Size = new System.Drawing.Size(512, 94);
			this.Grb_Mode.TabIndex = 1;
			this.Grb_Mode.TabStop = false;
			this.Grb_Mode.Text = "Mode";
			// 
			// Btn_ModeAutoFullWrite
			// 
			this.Btn_ModeAutoFullWrite.Location = new System.Drawing.Point(183, 56);
			this.Btn_ModeAutoFullWrite.Name = "Btn_ModeAutoFullWrite";
			this.Btn_ModeAutoFullWrite.Size = new System.Drawing.Size(75, 23);
			this.Btn_ModeAutoFullWrite.TabIndex = 4;
			this.Btn_ModeAutoFullWrite.Text = "Auto Full";
			this.Btn_ModeAutoFullWrite.UseVisualStyleBackColor = true;
			this.Btn_ModeAutoFullWrite.Click += new System.EventHandler(this.Btn_ModeAutoFullWrite_Click);
			// 
			// Btn_ModeAutoOffWrite
			// 
			this.Btn_ModeAutoOffWrite.Location = new System.Drawing.Point(102, 56);
			this.Btn_ModeAutoOffWrite.Name = "Btn_ModeAutoOffWrite";
			this.Btn_ModeAutoOffWrite.Size = new System.Drawing.Size(75, 23);
			this.Btn_ModeAutoOffWrite.TabIndex = 3;
			this.Btn_ModeAutoOffWrite.Text = "Auto Off";
			this.Btn_ModeAutoOffWrite.UseVisualStyleBackColor = true;
			this.Btn_ModeAutoOffWrite.Click += new System.EventHandler(this.Btn_ModeAutoOffWrite_Click);
			// 
			// Btn_ModeManualWrite
			// 
			this.Btn_ModeManualWrite.Location = new System.Drawing.Point(21, 56);
			this.Btn_ModeManualWrite.Name = "Btn_ModeManualWrite";
			this.Btn_ModeManualWrite.Size = new System.Drawing.Size(75, 23);
			this.Btn_ModeManualWrite.TabIndex = 2;
			this.Btn_ModeManualWrite.Text = "Manual";
			this.Btn_ModeManualWrite.UseVisualStyleBackColor = true;
			this.Btn_ModeManualWrite.Click += new System.EventHandler(this.Btn_ModeManualWrite_Click);
			// 
			// Btn_ModeRead
			// 
			this.Btn_ModeRead.Location = new System.Drawing.Point(127, 28);
			this.Btn_ModeRead.Name = "Btn_ModeRead";
			this.Btn_ModeRead.Size = new System.Drawing.Size(75, 23);
			this.Btn_ModeRead.TabIndex = 1;
			this.Btn_ModeRead.Text = "Read";
			this.Btn_ModeRead.UseVisualStyleBackColor = true;
			this.Btn_ModeRead.Click += new System.EventHandler(this.Btn_ModeRead_Click);
			// 
			// Txb_Mode
			// 
			this.Txb_Mode.Location = new System.Drawing.Point(21, 30);
			this.Txb_Mode.Name = "Txb_Mode";
			this.Txb_Mode.Size = new System.Drawing.Size(100, 20);
			this.Txb_Mode.TabIndex = 0;
			// 
			// SetupControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grb_Mode);
			this.Controls.Add(this.Tls_Setup);
			this.Name = "SetupControl";
			this.Size = new System.Drawing.Size(518, 397);
			this.Grb_Mode.ResumeLayout(false);
			this.Grb_Mode.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.ToolStrip Tls_Setup;
		private System.Windows.Forms.GroupBox Grb_Mode;
		private System.Windows.Forms.Button Btn_ModeRead;
		private System.Windows.Forms.TextBox Txb_Mode;
		private System.Windows.Forms.Button Btn_ModeManualWrite;
		private System.Windows.Forms.Button Btn_ModeAutoOffWrite;
		private System.Windows.Forms.Button Btn_ModeAutoFullWrite;

	}
}
