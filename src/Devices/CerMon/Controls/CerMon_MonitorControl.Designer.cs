namespace CommunicLib.Devices.CerMon.Controls
{
	partial class CerMon_MonitorControl
	{
		private System.ComponentModel.IContainer components = null;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CerMon_MonitorControl));
			this.lbl_Current = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.Txb_DateTime = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.mev_VoltageV1N = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mev_Power = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mev_VoltageV2N = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mev_VoltageV3N = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mev_CurrentL1 = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mev_CurrentL2 = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mev_CurrentL3 = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_Pout = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_Pin = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_PF = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_Qout = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_Tce = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_Tin = new MiscLib.DataValue.Controls.DataValueText2Control();
			this.mel_DeltaP = new MiscLib.DataValue.Controls.DataValueText2Control();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lbl_Current
			// 
			this.lbl_Current.AutoSize = true;
			this.lbl_Current.Location = new System.Drawing.Point(504, 91);
			this.lbl_Current.Name = "lbl_Current";
			this.lbl_Current.Size = new System.Drawing.Size(41, 13);
			this.lbl_Current.TabIndex = 37;
			this.lbl_Current.Text = "Current";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(397, 91);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(60, 13);
			this.label1.TabIndex = 36;
			this.label1.Text = "Voltage LN";
			// 
			// Txb_DateTime
			// 
			this.Txb_DateTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_DateTime.Location = new System.Drawing.Point(661, 3);
			this.Txb_DateTime.Name = "Txb_DateTime";
			this.Txb_DateTime.Size = new System.Drawing.Size(136, 20);
			this.Txb_DateTime.TabIndex = 52;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(0, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(800, 400);
			this.pictureBox1.TabIndex = 54;
			this.pictureBox1.TabStop = false;
			// 
			// mev_VoltageV1N
			// 
			this.mev_VoltageV1N.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mev_VoltageV1N.Text = "Voltage L1N";
			this.mev_VoltageV1N.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_VoltageV1N.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_VoltageV1N.Format = "# ##0.0";
			this.mev_VoltageV1N.Location = new System.Drawing.Point(400, 107);
			this.mev_VoltageV1N.MinimumSize = new System.Drawing.Size(100, 40);
			this.mev_VoltageV1N.Name = "mev_VoltageV1N";
			this.mev_VoltageV1N.Size = new System.Drawing.Size(100, 40);
			this.mev_VoltageV1N.TabIndex = 56;
			this.mev_VoltageV1N.Unit = "V";
			this.mev_VoltageV1N.Value = 0D;
			// 
			// mev_Power
			// 
			this.mev_Power.Text = "Power";
			this.mev_Power.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_Power.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_Power.Format = "# ##0.000";
			this.mev_Power.Location = new System.Drawing.Point(3, 83);
			this.mev_Power.MinimumSize = new System.Drawing.Size(120, 60);
			this.mev_Power.Name = "mev_Power";
			this.mev_Power.Size = new System.Drawing.Size(149, 64);
			this.mev_Power.TabIndex = 55;
			this.mev_Power.Unit = "kW";
			this.mev_Power.Value = 0D;
			// 
			// mev_VoltageV2N
			// 
			this.mev_VoltageV2N.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mev_VoltageV2N.Text = "Voltage L2N";
			this.mev_VoltageV2N.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_VoltageV2N.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_VoltageV2N.Format = "# ##0.0";
			this.mev_VoltageV2N.Location = new System.Drawing.Point(400, 157);
			this.mev_VoltageV2N.MinimumSize = new System.Drawing.Size(100, 40);
			this.mev_VoltageV2N.Name = "mev_VoltageV2N";
			this.mev_VoltageV2N.Size = new System.Drawing.Size(100, 40);
			this.mev_VoltageV2N.TabIndex = 56;
			this.mev_VoltageV2N.Unit = "V";
			this.mev_VoltageV2N.Value = 0D;
			// 
			// mev_VoltageV3N
			// 
			this.mev_VoltageV3N.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mev_VoltageV3N.Text = "Voltage L3N";
			this.mev_VoltageV3N.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_VoltageV3N.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_VoltageV3N.Format = "# ##0.0";
			this.mev_VoltageV3N.Location = new System.Drawing.Point(400, 203);
			this.mev_VoltageV3N.MinimumSize = new System.Drawing.Size(100, 40);
			this.mev_VoltageV3N.Name = "mev_VoltageV3N";
			this.mev_VoltageV3N.Size = new System.Drawing.Size(100, 40);
			this.mev_VoltageV3N.TabIndex = 56;
			this.mev_VoltageV3N.Unit = "V";
			this.mev_VoltageV3N.Value = 0D;
			// 
			// mev_CurrentL1
			// 
			this.mev_CurrentL1.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mev_CurrentL1.Text = "Current L1";
			this.mev_CurrentL1.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_CurrentL1.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_CurrentL1.Format = "# ##0.0";
			this.mev_CurrentL1.Location = new System.Drawing.Point(507, 107);
			this.mev_CurrentL1.MinimumSize = new System.Drawing.Size(100, 40);
			this.mev_CurrentL1.Name = "mev_CurrentL1";
			this.mev_CurrentL1.Size = new System.Drawing.Size(100, 40);
			this.mev_CurrentL1.TabIndex = 56;
			this.mev_CurrentL1.Unit = "A";
			this.mev_CurrentL1.Value = 0D;
			// 
			// mev_CurrentL2
			// 
			this.mev_CurrentL2.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mev_CurrentL2.Text = "Current L2";
			this.mev_CurrentL2.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_CurrentL2.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_CurrentL2.Format = "# ##0.0";
			this.mev_CurrentL2.Location = new System.Drawing.Point(506, 157);
			this.mev_CurrentL2.MinimumSize = new System.Drawing.Size(100, 40);
			this.mev_CurrentL2.Name = "mev_CurrentL2";
			this.mev_CurrentL2.Size = new System.Drawing.Size(100, 40);
			this.mev_CurrentL2.TabIndex = 56;
			this.mev_CurrentL2.Unit = "A";
			this.mev_CurrentL2.Value = 0D;
			// 
			// mev_CurrentL3
			// 
			this.mev_CurrentL3.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mev_CurrentL3.Text = "Current L3";
			this.mev_CurrentL3.ValueDateTime = new System.DateTime(((long)(0)));
			this.mev_CurrentL3.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mev_CurrentL3.Format = "# ##0.0";
			this.mev_CurrentL3.Location = new System.Drawing.Point(506, 203);
			this.mev_CurrentL3.MinimumSize = new System.Drawing.Size(100, 40);
			this.mev_CurrentL3.Name = "mev_CurrentL3";
			this.mev_CurrentL3.Size = new System.Drawing.Size(100, 40);
			this.mev_CurrentL3.TabIndex = 56;
			this.mev_CurrentL3.Unit = "A";
			this.mev_CurrentL3.Value = 0D;
			// 
			// mel_Pout
			// 
			this.mel_Pout.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mel_Pout.Text = "Pout";
			this.mel_Pout.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_Pout.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_Pout.Format = "# ##0.00";
			this.mel_Pout.Location = new System.Drawing.Point(284, 3);
			this.mel_Pout.MinimumSize = new System.Drawing.Size(100, 40);
			this.mel_Pout.Name = "mel_Pout";
			this.mel_Pout.Size = new System.Drawing.Size(148, 75);
			this.mel_Pout.TabIndex = 56;
			this.mel_Pout.Unit = "bar";
			this.mel_Pout.Value = 0D;
			// 
			// mel_Pin
			// 
			this.mel_Pin.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mel_Pin.Text = "Pin";
			this.mel_Pin.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_Pin.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_Pin.Format = "# ##0.00";
			this.mel_Pin.Location = new System.Drawing.Point(284, 319);
			this.mel_Pin.MinimumSize = new System.Drawing.Size(100, 40);
			this.mel_Pin.Name = "mel_Pin";
			this.mel_Pin.Size = new System.Drawing.Size(216, 78);
			this.mel_Pin.TabIndex = 56;
			this.mel_Pin.Unit = "bar";
			this.mel_Pin.Value = 0D;
			// 
			// mel_PF
			// 
			this.mel_PF.Text = "Power Factor";
			this.mel_PF.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_PF.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_PF.Format = "# ##0.000";
			this.mel_PF.Location = new System.Drawing.Point(3, 153);
			this.mel_PF.MinimumSize = new System.Drawing.Size(120, 60);
			this.mel_PF.Name = "mel_PF";
			this.mel_PF.Size = new System.Drawing.Size(149, 64);
			this.mel_PF.TabIndex = 55;
			this.mel_PF.Value = 0D;
			// 
			// mel_Qout
			// 
			this.mel_Qout.Text = "Qout";
			this.mel_Qout.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_Qout.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_Qout.Format = "# ##0.0";
			this.mel_Qout.Location = new System.Drawing.Point(110, 3);
			this.mel_Qout.MinimumSize = new System.Drawing.Size(100, 40);
			this.mel_Qout.Name = "mel_Qout";
			this.mel_Qout.Size = new System.Drawing.Size(128, 40);
			this.mel_Qout.TabIndex = 56;
			this.mel_Qout.Unit = "l/min";
			this.mel_Qout.Value = 0D;
			// 
			// mel_Tce
			// 
			this.mel_Tce.Text = "T engine";
			this.mel_Tce.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_Tce.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_Tce.Format = "# ##0.0";
			this.mel_Tce.Location = new System.Drawing.Point(3, 223);
			this.mel_Tce.MinimumSize = new System.Drawing.Size(120, 60);
			this.mel_Tce.Name = "mel_Tce";
			this.mel_Tce.Size = new System.Drawing.Size(149, 64);
			this.mel_Tce.TabIndex = 55;
			this.mel_Tce.Unit = "°C";
			this.mel_Tce.Value = 0D;
			// 
			// mel_Tin
			// 
			this.mel_Tin.Text = "T in";
			this.mel_Tin.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_Tin.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_Tin.Format = "# ##0.0";
			this.mel_Tin.Location = new System.Drawing.Point(110, 357);
			this.mel_Tin.MinimumSize = new System.Drawing.Size(120, 40);
			this.mel_Tin.Name = "mel_Tin";
			this.mel_Tin.Size = new System.Drawing.Size(128, 40);
			this.mel_Tin.TabIndex = 55;
			this.mel_Tin.Unit = "°C";
			this.mel_Tin.Value = 0D;
			// 
			// mel_DeltaP
			// 
			this.mel_DeltaP.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
			this.mel_DeltaP.Text = "Delta P";
			this.mel_DeltaP.ValueDateTime = new System.DateTime(((long)(0)));
			this.mel_DeltaP.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Off;
			this.mel_DeltaP.Format = "# ##0.0";
			this.mel_DeltaP.Location = new System.Drawing.Point(574, 333);
			this.mel_DeltaP.MinimumSize = new System.Drawing.Size(100, 40);
			this.mel_DeltaP.Name = "mel_DeltaP";
			this.mel_DeltaP.Size = new System.Drawing.Size(128, 64);
			this.mel_DeltaP.TabIndex = 56;
			this.mel_DeltaP.Unit = "bar";
			this.mel_DeltaP.Value = 0D;
			// 
			// CerMon_MonitorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.mev_VoltageV3N);
			this.Controls.Add(this.mev_VoltageV2N);
			this.Controls.Add(this.mev_CurrentL3);
			this.Controls.Add(this.mev_CurrentL2);
			this.Controls.Add(this.mev_CurrentL1);
			this.Controls.Add(this.mel_DeltaP);
			this.Controls.Add(this.mel_Pin);
			this.Controls.Add(this.mel_Qout);
			this.Controls.Add(this.mel_Pout);
			this.Controls.Add(this.mev_VoltageV1N);
			this.Controls.Add(this.mel_Tin);
			this.Controls.Add(this.mel_Tce);
			this.Controls.Add(this.mel_PF);
			this.Controls.Add(this.mev_Power);
			this.Controls.Add(this.Txb_DateTime);
			this.Controls.Add(this.lbl_Current);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.pictureBox1);
			this.Name = "CerMon_MonitorControl";
			this.Size = new System.Drawing.Size(800, 400);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Label lbl_Current;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox Txb_DateTime;
		private System.Windows.Forms.PictureBox pictureBox1;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_Power;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_VoltageV1N;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_VoltageV2N;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_VoltageV3N;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_CurrentL1;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_CurrentL2;
		private MiscLib.DataValue.Controls.DataValueText2Control mev_CurrentL3;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_Pout;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_Pin;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_PF;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_Qout;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_Tce;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_Tin;
		private MiscLib.DataValue.Controls.DataValueText2Control mel_DeltaP;
	}
}
