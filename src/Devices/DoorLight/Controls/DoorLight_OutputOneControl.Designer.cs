namespace CommunicLib.Devices.DoorLight.Controls {
	partial class DoorLight_OutputOneControl {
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
			this.txt_Value = new System.Windows.Forms.TextBox();
			this.lbl_Channel = new System.Windows.Forms.Label();
			this.Btn_ON = new System.Windows.Forms.Button();
			this.Btn_OFF = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// txt_Value
			// 
			this.txt_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Value.Location = new System.Drawing.Point(3, 19);
			this.txt_Value.Name = "txt_Value";
			this.txt_Value.Size = new System.Drawing.Size(83, 20);
			this.txt_Value.TabIndex = 3;
			// 
			// lbl_Channel
			// 
			this.lbl_Channel.AutoSize = true;
			this.lbl_Channel.Location = new System.Drawing.Point(3, 3);
			this.lbl_Channel.Name = "lbl_Channel";
			this.lbl_Channel.Size = new System.Drawing.Size(53, 13);
			this.lbl_Channel.TabIndex = 2;
			this.lbl_Channel.Text = "ChannelX";
			// 
			// Btn_ON
			// 
			this.Btn_ON.Location = new System.Drawing.Point(3, 45);
			this.Btn_ON.Name = "Btn_ON";
			this.Btn_ON.Size = new System.Drawing.Size(35, 23);
			this.Btn_ON.TabIndex = 4;
			this.Btn_ON.Text = "ON";
			this.Btn_ON.UseVisualStyleBackColor = true;
			this.Btn_ON.Click += new System.EventHandler(this.Btn_ON_Click);
			// 
			// Btn_OFF
			// 
			this.Btn_OFF.Location = new System.Drawing.Point(44, 45);
			this.Btn_OFF.Name = "Btn_OFF";
			this.Btn_OFF.Size = new System.Drawing.Size(42, 23);
			this.Btn_OFF.TabIndex = 5;
			this.Btn_OFF.Text = "OFF";
			this.Btn_OFF.UseVisualStyleBackColor = true;
			this.Btn_OFF.Click += new System.EventHandler(this.Btn_OFF_Click);
			// 
			// OutputOneControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Btn_OFF);
			this.Controls.Add(this.Btn_ON);
			this.Controls.Add(this.txt_Value);
			this.Controls.Add(this.lbl_Channel);
			this.Name = "OutputOneControl";
			this.Size = new System.Drawing.Size(89, 73);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.TextBox txt_Value;
		private System.Windows.Forms.Label lbl_Channel;
		private System.Windows.Forms.Button Btn_ON;
		private System.Windows.Forms.Button Btn_OFF;

	}
}
