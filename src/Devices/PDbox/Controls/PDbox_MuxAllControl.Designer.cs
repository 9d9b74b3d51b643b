namespace CommunicLib.Devices.PDbox.Controls
{
    partial class PDbox_MuxAllControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDbox_MuxAllControl));
            this.Btn_SwitchWrite = new System.Windows.Forms.Button();
            this.SwitchUpDown = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.Tls_Mux = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.Tlp_SmallMux = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_SmallMux = new System.Windows.Forms.GroupBox();
            this.Tsb_AllOn = new System.Windows.Forms.ToolStripButton();
            this.Mux7View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux6View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux5View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux4View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux3View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux2View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux1View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Mux0View = new CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl();
            this.Tsb_AllOff = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.SwitchUpDown)).BeginInit();
            this.Tls_Mux.SuspendLayout();
            this.Tlp_SmallMux.SuspendLayout();
            this.Grb_SmallMux.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_SwitchWrite
            // 
            this.Btn_SwitchWrite.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_SwitchWrite.ImageIndex = 2;
            this.Btn_SwitchWrite.Location = new System.Drawing.Point(239, 279);
            this.Btn_SwitchWrite.Name = "Btn_SwitchWrite";
            this.Btn_SwitchWrite.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.Btn_SwitchWrite.Size = new System.Drawing.Size(90, 30);
            this.Btn_SwitchWrite.TabIndex = 5;
            this.Btn_SwitchWrite.Text = "Zapíš   ";
            this.Btn_SwitchWrite.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Btn_SwitchWrite.UseVisualStyleBackColor = true;
            this.Btn_SwitchWrite.Click += new System.EventHandler(this.SwitchButton_Click);
            // 
            // SwitchUpDown
            // 
            this.SwitchUpDown.Location = new System.Drawing.Point(179, 286);
            this.SwitchUpDown.Name = "SwitchUpDown";
            this.SwitchUpDown.Size = new System.Drawing.Size(54, 20);
            this.SwitchUpDown.TabIndex = 1;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label18.Location = new System.Drawing.Point(178, 267);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(56, 23);
            this.label18.TabIndex = 2;
            this.label18.Text = "64ch MUX";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Tls_Mux
            // 
            this.Tls_Mux.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.Tsb_AllRead,
                this.Tsb_AllOn,
                this.Tsb_AllOff});
            this.Tls_Mux.Location = new System.Drawing.Point(0, 0);
            this.Tls_Mux.Name = "Tls_Mux";
            this.Tls_Mux.Size = new System.Drawing.Size(604, 25);
            this.Tls_Mux.TabIndex = 5;
            this.Tls_Mux.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            // 
            // Tlp_SmallMux
            // 
            this.Tlp_SmallMux.ColumnCount = 8;
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_SmallMux.Controls.Add(this.Mux7View, 7, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux6View, 6, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux5View, 5, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux4View, 4, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux3View, 3, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux2View, 2, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux1View, 1, 0);
            this.Tlp_SmallMux.Controls.Add(this.Mux0View, 0, 0);
            this.Tlp_SmallMux.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_SmallMux.Location = new System.Drawing.Point(3, 16);
            this.Tlp_SmallMux.Name = "Tlp_SmallMux";
            this.Tlp_SmallMux.RowCount = 1;
            this.Tlp_SmallMux.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_SmallMux.Size = new System.Drawing.Size(592, 129);
            this.Tlp_SmallMux.TabIndex = 6;
            // 
            // Grb_SmallMux
            // 
            this.Grb_SmallMux.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_SmallMux.Controls.Add(this.Tlp_SmallMux);
            this.Grb_SmallMux.Location = new System.Drawing.Point(3, 28);
            this.Grb_SmallMux.Name = "Grb_SmallMux";
            this.Grb_SmallMux.Size = new System.Drawing.Size(598, 148);
            this.Grb_SmallMux.TabIndex = 7;
            this.Grb_SmallMux.TabStop = false;
            this.Grb_SmallMux.Text = "Small MUX";
            // 
            // Tsb_AllOn
            // 
            this.Tsb_AllOn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOn.Image")));
            this.Tsb_AllOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOn.Name = "Tsb_AllOn";
            this.Tsb_AllOn.Size = new System.Drawing.Size(60, 22);
            this.Tsb_AllOn.Text = "All On";
            this.Tsb_AllOn.Click += new System.EventHandler(this.Tsb_AllOn_Click);
            // 
            // Mux7View
            // 
            this.Mux7View.Buttons = false;
            this.Mux7View.Channel = 7;
            this.Mux7View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux7View.Location = new System.Drawing.Point(521, 3);
            this.Mux7View.Name = "Mux7View";
            this.Mux7View.Size = new System.Drawing.Size(68, 123);
            this.Mux7View.TabIndex = 7;
            this.Mux7View.Value = ((ushort)(0));
            this.Mux7View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux6View
            // 
            this.Mux6View.Buttons = false;
            this.Mux6View.Channel = 6;
            this.Mux6View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux6View.Location = new System.Drawing.Point(447, 3);
            this.Mux6View.Name = "Mux6View";
            this.Mux6View.Size = new System.Drawing.Size(68, 123);
            this.Mux6View.TabIndex = 6;
            this.Mux6View.Value = ((ushort)(0));
            this.Mux6View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux5View
            // 
            this.Mux5View.Buttons = false;
            this.Mux5View.Channel = 5;
            this.Mux5View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux5View.Location = new System.Drawing.Point(373, 3);
            this.Mux5View.Name = "Mux5View";
            this.Mux5View.Size = new System.Drawing.Size(68, 123);
            this.Mux5View.TabIndex = 5;
            this.Mux5View.Value = ((ushort)(0));
            this.Mux5View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux4View
            // 
            this.Mux4View.Buttons = false;
            this.Mux4View.Channel = 4;
            this.Mux4View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux4View.Location = new System.Drawing.Point(299, 3);
            this.Mux4View.Name = "Mux4View";
            this.Mux4View.Size = new System.Drawing.Size(68, 123);
            this.Mux4View.TabIndex = 4;
            this.Mux4View.Value = ((ushort)(0));
            this.Mux4View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux3View
            // 
            this.Mux3View.Buttons = false;
            this.Mux3View.Channel = 3;
            this.Mux3View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux3View.Location = new System.Drawing.Point(225, 3);
            this.Mux3View.Name = "Mux3View";
            this.Mux3View.Size = new System.Drawing.Size(68, 123);
            this.Mux3View.TabIndex = 3;
            this.Mux3View.Value = ((ushort)(0));
            this.Mux3View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux2View
            // 
            this.Mux2View.Buttons = false;
            this.Mux2View.Channel = 2;
            this.Mux2View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux2View.Location = new System.Drawing.Point(151, 3);
            this.Mux2View.Name = "Mux2View";
            this.Mux2View.Size = new System.Drawing.Size(68, 123);
            this.Mux2View.TabIndex = 2;
            this.Mux2View.Value = ((ushort)(0));
            this.Mux2View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux1View
            // 
            this.Mux1View.Buttons = false;
            this.Mux1View.Channel = 1;
            this.Mux1View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux1View.Location = new System.Drawing.Point(77, 3);
            this.Mux1View.Name = "Mux1View";
            this.Mux1View.Size = new System.Drawing.Size(68, 123);
            this.Mux1View.TabIndex = 1;
            this.Mux1View.Value = ((ushort)(0));
            this.Mux1View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Mux0View
            // 
            this.Mux0View.Buttons = false;
            this.Mux0View.Channel = 0;
            this.Mux0View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Mux0View.Location = new System.Drawing.Point(3, 3);
            this.Mux0View.Name = "Mux0View";
            this.Mux0View.Size = new System.Drawing.Size(68, 123);
            this.Mux0View.TabIndex = 0;
            this.Mux0View.Value = ((ushort)(0));
            this.Mux0View.WriteClick += new System.EventHandler(this.MuxView_WriteClick);
            // 
            // Tsb_AllOff
            // 
            this.Tsb_AllOff.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOff.Image")));
            this.Tsb_AllOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOff.Name = "Tsb_AllOff";
            this.Tsb_AllOff.Size = new System.Drawing.Size(61, 22);
            this.Tsb_AllOff.Text = "All Off";
            this.Tsb_AllOff.Click += new System.EventHandler(this.Tsb_AllOff_Click);
            // 
            // PDbox_MuxAllControl
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grb_SmallMux);
			this.Controls.Add(this.Btn_SwitchWrite);
			this.Controls.Add(this.SwitchUpDown);
			this.Controls.Add(this.Tls_Mux);
			this.Controls.Add(this.label18);
			this.Name = "PDbox_MuxAllControl";
			this.Size = new System.Drawing.Size(604, 369);
            ((System.ComponentModel.ISupportInitialize)(this.SwitchUpDown)).EndInit();
            this.Tls_Mux.ResumeLayout(false);
            this.Tls_Mux.PerformLayout();
            this.Tlp_SmallMux.ResumeLayout(false);
            this.Grb_SmallMux.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

#endregion
		private System.Windows.Forms.Button Btn_SwitchWrite;
		private System.Windows.Forms.NumericUpDown SwitchUpDown;
        private System.Windows.Forms.Label label18;
		private System.Windows.Forms.ToolStrip Tls_Mux;
		private System.Windows.Forms.ToolStripButton Tsb_AllRead;
		private System.Windows.Forms.TableLayoutPanel Tlp_SmallMux;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux7View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux6View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux5View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux4View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux3View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux2View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux1View;
		private CommunicLib.Devices.PDbox.Controls.PDbox_MuxOneControl Mux0View;
		private System.Windows.Forms.GroupBox Grb_SmallMux;
        private System.Windows.Forms.ToolStripButton Tsb_AllOn;
        private System.Windows.Forms.ToolStripButton Tsb_AllOff;
	}
}
