namespace CommunicLib.Devices.FenvedorIO8AII.Controls {
	partial class FenvedorIO8AII_ChannelControl {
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FenvedorIO8AII_ChannelControl));
			this.txt_ValueMax = new System.Windows.Forms.TextBox();
			this.txt_ValueMin = new System.Windows.Forms.TextBox();
			this.txt_ValueRAW = new System.Windows.Forms.TextBox();
			this.pic_Status = new System.Windows.Forms.PictureBox();
			this.txt_ValuePhy = new System.Windows.Forms.TextBox();
			this.txt_Unit = new System.Windows.Forms.TextBox();
			this.Iml_States = new System.Windows.Forms.ImageList(this.components);
			this.Grb_Channels = new System.Windows.Forms.GroupBox();
			this.lbl_Unit = new System.Windows.Forms.Label();
			this.lbl_PhyValue = new System.Windows.Forms.Label();
			this.lbl_RAW = new System.Windows.Forms.Label();
			this.lbl_PhyMax = new System.Windows.Forms.Label();
			this.lbl_PhyMin = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pic_Status)).BeginInit();
			this.Grb_Channels.SuspendLayout();
			this.SuspendLayout();
			// 
			// txt_ValueMax
			// 
			this.txt_ValueMax.Location = new System.Drawing.Point(140, 31);
			this.txt_ValueMax.Name = "txt_ValueMax";
			this.txt_ValueMax.Size = new System.Drawing.Size(47, 20);
			this.txt_ValueMax.TabIndex = 20;
			// 
			// txt_ValueMin
			// 
			this.txt_ValueMin.Location = new System.Drawing.Point(87, 31);
			this.txt_ValueMin.Name = "txt_ValueMin";
			this.txt_ValueMin.Size = new System.Drawing.Size(47, 20);
			this.txt_ValueMin.TabIndex = 18;
			// 
			// txt_ValueRAW
			// 
			this.txt_ValueRAW.Location = new System.Drawing.Point(6, 31);
			this.txt_ValueRAW.Name = "txt_ValueRAW";
			this.txt_ValueRAW.Size = new System.Drawing.Size(45, 20);
			this.txt_ValueRAW.TabIndex = 19;
			// 
			// pic_Status
			// 
			this.pic_Status.Location = new System.Drawing.Point(57, 28);
			this.pic_Status.Name = "pic_Status";
			this.pic_Status.Size = new System.Drawing.Size(24, 24);
			this.pic_Status.TabIndex = 21;
			this.pic_Status.TabStop = false;
			// 
			// txt_ValuePhy
			// 
			this.txt_ValuePhy.Location = new System.Drawing.Point(264, 31);
			this.txt_ValuePhy.Name = "txt_ValuePhy";
			this.txt_ValuePhy.Size = new System.Drawing.Size(65, 20);
			this.txt_ValuePhy.TabIndex = 22;
			// 
			// txt_Unit
			// 
			this.txt_Unit.Location = new System.Drawing.Point(193, 31);
			this.txt_Unit.Name = "txt_Unit";
			this.txt_Unit.Size = new System.Drawing.Size(47, 20);
			this.txt_Unit.TabIndex = 23;
			// 
			// Iml_States
			// 
			this.Iml_States.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_States.ImageStream")));
			this.Iml_States.TransparentColor = System.Drawing.Color.Transparent;
			this.Iml_States.Images.SetKeyName(0, "view");
			this.Iml_States.Images.SetKeyName(1, "ok");
			this.Iml_States.Images.SetKeyName(2, "attention3");
			this.Iml_States.Images.SetKeyName(3, "attention1");
			this.Iml_States.Images.SetKeyName(4, "attention2");
			// 
			// Grb_Channels
			// 
			this.Grb_Channels.Controls.Add(this.lbl_Unit);
			this.Grb_Channels.Controls.Add(this.txt_Unit);
			this.Grb_Channels.Controls.Add(this.lbl_PhyValue);
			this.Grb_Channels.Controls.Add(this.txt_ValuePhy);
			this.Grb_Channels.Controls.Add(this.lbl_RAW);
			this.Grb_Channels.Controls.Add(this.pic_Status);
			this.Grb_Channels.Controls.Add(this.lbl_PhyMax);
			this.Grb_Channels.Controls.Add(this.txt_ValueMax);
			this.Grb_Channels.Controls.Add(this.lbl_PhyMin);
			this.Grb_Channels.Controls.Add(this.txt_ValueMin);
			this.Grb_Channels.Controls.Add(this.txt_ValueRAW);
			this.Grb_Channels.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_Channels.Location = new System.Drawing.Point(0, 0);
			this.Grb_Channels.Name = "Grb_Channels";
			this.Grb_Channels.Size = new System.Drawing.Size(503, 152);
			this.Grb_Channels.TabIndex = 24;
			this.Grb_Channels.TabStop = false;
			this.Grb_Channels.Text = "Channels";
			// 
			// lbl_Unit
			// 
			this.lbl_Unit.AutoSize = true;
			this.lbl_Unit.Location = new System.Drawing.Point(190, 15);
			this.lbl_Unit.Name = "lbl_Unit";
			this.lbl_Unit.Size = new System.Drawing.Size(26, 13);
			this.lbl_Unit.TabIndex = 29;
			this.lbl_Unit.Text = "Unit";
			// 
			// lbl_PhyValue
			// 
			this.lbl_PhyValue.AutoSize = true;
			this.lbl_PhyValue.Location = new System.Drawing.Point(260, 15);
			this.lbl_PhyValue.Name = "lbl_PhyValue";
			this.lbl_PhyValue.Size = new System.Drawing.Size(55, 13);
			this.lbl_PhyValue.TabIndex = 28;
			this.lbl_PhyValue.Text = "Phy Value";
			// 
			// lbl_RAW
			// 
			this.lbl_RAW.AutoSize = true;
			this.lbl_RAW.Location = new System.Drawing.Point(3, 15);
			this.lbl_RAW.Name = "lbl_RAW";
			this.lbl_RAW.Size = new System.Drawing.Size(33, 13);
			this.lbl_RAW.TabIndex = 27;
			this.lbl_RAW.Text = "RAW";
			// 
			// lbl_PhyMax
			// 
			this.lbl_PhyMax.AutoSize = true;
			this.lbl_PhyMax.Location = new System.Drawing.Point(136, 15);
			this.lbl_PhyMax.Name = "lbl_PhyMax";
			this.lbl_PhyMax.Size = new System.Drawing.Size(48, 13);
			this.lbl_PhyMax.TabIndex = 26;
			this.lbl_PhyMax.Text = "Phy Max";
			// 
			// lbl_PhyMin
			// 
			this.lbl_PhyMin.AutoSize = true;
			this.lbl_PhyMin.Location = new System.Drawing.Point(86, 15);
			this.lbl_PhyMin.Name = "lbl_PhyMin";
			this.lbl_PhyMin.Size = new System.Drawing.Size(45, 13);
			this.lbl_PhyMin.TabIndex = 25;
			this.lbl_PhyMin.Text = "Phy Min";
			// 
			// FenvedorIO8AII_ChannelControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grb_Channels);
			this.Name = "FenvedorIO8AII_ChannelControl";
			this.Size = new System.Drawing.Size(503, 152);
			((System.ComponentModel.ISupportInitialize)(this.pic_Status)).EndInit();
			this.Grb_Channels.ResumeLayout(false);
			this.Grb_Channels.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
		private System.Windows.Forms.TextBox txt_ValueMax;
		private System.Windows.Forms.TextBox txt_ValueMin;
		private System.Windows.Forms.TextBox txt_ValueRAW;
		private System.Windows.Forms.PictureBox pic_Status;
		private System.Windows.Forms.TextBox txt_ValuePhy;
		private System.Windows.Forms.TextBox txt_Unit;
		private System.Windows.Forms.ImageList Iml_States;
		private System.Windows.Forms.GroupBox Grb_Channels;
		private System.Windows.Forms.Label lbl_Unit;
		private System.Windows.Forms.Label lbl_PhyValue;
		private System.Windows.Forms.Label lbl_RAW;
		private System.Windows.Forms.Label lbl_PhyMax;
		private System.Windows.Forms.Label lbl_PhyMin;
	}
}
