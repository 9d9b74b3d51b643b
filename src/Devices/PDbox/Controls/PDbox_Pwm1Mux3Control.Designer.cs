namespace CommunicLib.Devices.PDbox.Controls
{
	partial class PDbox_Pwm1Mux3Control
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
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
        this.Tlp_Pwm1Mux3 = new System.Windows.Forms.TableLayoutPanel();
        this.MuxOne3View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
        this.MuxOne2View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
        this.MuxOne1View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
        this.PwmOneView = new CommunicLib.Devices.PDbox.Controls.PDbox_PwmOneControl();
        this.MuxOne0View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
        this.Tlp_Pwm1Mux3.SuspendLayout();
        this.SuspendLayout();
        // 
        // Tlp_Pwm1Mux3
        // 
        this.Tlp_Pwm1Mux3.ColumnCount = 5;
        this.Tlp_Pwm1Mux3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.Tlp_Pwm1Mux3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.Tlp_Pwm1Mux3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.Tlp_Pwm1Mux3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.Tlp_Pwm1Mux3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
        this.Tlp_Pwm1Mux3.Controls.Add(this.MuxOne3View, 4, 0);
        this.Tlp_Pwm1Mux3.Controls.Add(this.MuxOne2View, 3, 0);
        this.Tlp_Pwm1Mux3.Controls.Add(this.MuxOne1View, 2, 0);
        this.Tlp_Pwm1Mux3.Controls.Add(this.PwmOneView, 0, 0);
        this.Tlp_Pwm1Mux3.Controls.Add(this.MuxOne0View, 1, 0);
        this.Tlp_Pwm1Mux3.Dock = System.Windows.Forms.DockStyle.Fill;
        this.Tlp_Pwm1Mux3.Location = new System.Drawing.Point(0, 0);
        this.Tlp_Pwm1Mux3.Name = "Tlp_Pwm1Mux3";
        this.Tlp_Pwm1Mux3.RowCount = 1;
        this.Tlp_Pwm1Mux3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
        this.Tlp_Pwm1Mux3.Size = new System.Drawing.Size(670, 348);
        this.Tlp_Pwm1Mux3.TabIndex = 1;
        // 
        // MuxOne3View
        // 
        this.MuxOne3View.Buttons = false;
        this.MuxOne3View.Channel = 3;
        this.MuxOne3View.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MuxOne3View.Location = new System.Drawing.Point(539, 3);
        this.MuxOne3View.Name = "MuxOne3View";
        this.MuxOne3View.Size = new System.Drawing.Size(128, 342);
        this.MuxOne3View.TabIndex = 4;
        this.MuxOne3View.Value = 0;
        this.MuxOne3View.WriteClick += new System.EventHandler(this.MuxOneView_WriteClick);
        // 
        // MuxOne2View
        // 
        this.MuxOne2View.Buttons = false;
        this.MuxOne2View.Channel = 2;
        this.MuxOne2View.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MuxOne2View.Location = new System.Drawing.Point(405, 3);
        this.MuxOne2View.Name = "MuxOne2View";
        this.MuxOne2View.Size = new System.Drawing.Size(128, 342);
        this.MuxOne2View.TabIndex = 3;
        this.MuxOne2View.Value = 0;
        this.MuxOne2View.WriteClick += new System.EventHandler(this.MuxOneView_WriteClick);
        // 
        // MuxOne1View
        // 
        this.MuxOne1View.Buttons = false;
        this.MuxOne1View.Channel = 1;
        this.MuxOne1View.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MuxOne1View.Location = new System.Drawing.Point(271, 3);
        this.MuxOne1View.Name = "MuxOne1View";
        this.MuxOne1View.Size = new System.Drawing.Size(128, 342);
        this.MuxOne1View.TabIndex = 2;
        this.MuxOne1View.Value = 0;
        this.MuxOne1View.WriteClick += new System.EventHandler(this.MuxOneView_WriteClick);
        // 
        // PwmOneView
        // 
        this.PwmOneView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
        this.PwmOneView.Buttons = false;
        this.PwmOneView.Channel = 0;
        this.PwmOneView.Location = new System.Drawing.Point(3, 3);
        this.PwmOneView.Name = "PwmOneView";
        this.PwmOneView.Size = new System.Drawing.Size(128, 342);
        this.PwmOneView.TabIndex = 0;
        this.PwmOneView.WriteClick += new System.EventHandler(this.PwmOneView_WriteClick);
        // 
        // MuxOne0View
        // 
        this.MuxOne0View.Buttons = false;
        this.MuxOne0View.Channel = 0;
        this.MuxOne0View.Dock = System.Windows.Forms.DockStyle.Fill;
        this.MuxOne0View.Location = new System.Drawing.Point(137, 3);
        this.MuxOne0View.Name = "MuxOne0View";
        this.MuxOne0View.Size = new System.Drawing.Size(128, 342);
        this.MuxOne0View.TabIndex = 1;
        this.MuxOne0View.Value = 0;
        this.MuxOne0View.WriteClick += new System.EventHandler(this.MuxOneView_WriteClick);
        // 
        // PDbox_Pwm1Mux3Control
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.Tlp_Pwm1Mux3);
        this.Name = "PDbox_Pwm1Mux3Control";
        this.Size = new System.Drawing.Size(670, 348);
        this.Tlp_Pwm1Mux3.ResumeLayout(false);
        this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.TableLayoutPanel Tlp_Pwm1Mux3;
        private PDbox_PwmOneControl PwmOneView;
        private PDbox_MuxOneControl MuxOne0View;
        private PDbox_MuxOneControl MuxOne1View;
        private PDbox_MuxOneControl MuxOne2View;
        private PDbox_MuxOneControl MuxOne3View;
	}
}
