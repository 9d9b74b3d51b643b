namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_MonitorControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2780_MonitorControl));
            this.Tss_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
            this.Grb_RunMode = new System.Windows.Forms.GroupBox();
            this.Btn_RunModeTestWrite = new System.Windows.Forms.Button();
            this.lbl_RunMode = new System.Windows.Forms.Label();
            this.Btn_RunModeBATWrite = new System.Windows.Forms.Button();
            this.pic_RunMode = new System.Windows.Forms.PictureBox();
            this.Btn_RunModeEPSWrite = new System.Windows.Forms.Button();
            this.Btn_RunModeRead = new System.Windows.Forms.Button();
            this.Grb_BOUT = new System.Windows.Forms.GroupBox();
            this.Btn_BUOT1OffWrite = new System.Windows.Forms.Button();
            this.Btn_BUOT1OnWrite = new System.Windows.Forms.Button();
            this.Btn_BUOT0OffWrite = new System.Windows.Forms.Button();
            this.Btn_BUOT0OnWrite = new System.Windows.Forms.Button();
            this.chb_BOUT1 = new System.Windows.Forms.CheckBox();
            this.chb_BOUT0 = new System.Windows.Forms.CheckBox();
            this.pic_BOUT = new System.Windows.Forms.PictureBox();
            this.Btn_BUOTWrite = new System.Windows.Forms.Button();
            this.Btn_BOUTRead = new System.Windows.Forms.Button();
            this.Grb_InputAll = new System.Windows.Forms.GroupBox();
            this.Tlp_Inputs = new System.Windows.Forms.TableLayoutPanel();
            this.Input7 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input6 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input5 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input4 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input3 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input2 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input1 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Input0 = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Tmr_Automatic = new System.Windows.Forms.Timer(this.components);
            this.Tss_Monitor.SuspendLayout();
            this.Grb_RunMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RunMode)).BeginInit();
            this.Grb_BOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BOUT)).BeginInit();
            this.Grb_InputAll.SuspendLayout();
            this.Tlp_Inputs.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tss_Monitor
            // 
            this.Tss_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tsb_Automatic});
            this.Tss_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tss_Monitor.Name = "Tss_Monitor";
            this.Tss_Monitor.Size = new System.Drawing.Size(614, 25);
            this.Tss_Monitor.TabIndex = 0;
            this.Tss_Monitor.Text = "Automatic";
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new System.Drawing.Size(99, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
            // 
            // Tsb_Automatic
            // 
            this.Tsb_Automatic.CheckOnClick = true;
            this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
            this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Automatic.Name = "Tsb_Automatic";
            this.Tsb_Automatic.Size = new System.Drawing.Size(53, 22);
            this.Tsb_Automatic.Text = "Auto";
            this.Tsb_Automatic.CheckedChanged += new System.EventHandler(this.Tsb_Automatic_CheckedChanged);
            // 
            // Grb_RunMode
            // 
            this.Grb_RunMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_RunMode.Controls.Add(this.Btn_RunModeTestWrite);
            this.Grb_RunMode.Controls.Add(this.lbl_RunMode);
            this.Grb_RunMode.Controls.Add(this.Btn_RunModeBATWrite);
            this.Grb_RunMode.Controls.Add(this.pic_RunMode);
            this.Grb_RunMode.Controls.Add(this.Btn_RunModeEPSWrite);
            this.Grb_RunMode.Controls.Add(this.Btn_RunModeRead);
            this.Grb_RunMode.Location = new System.Drawing.Point(3, 325);
            this.Grb_RunMode.Name = "Grb_RunMode";
            this.Grb_RunMode.Size = new System.Drawing.Size(608, 53);
            this.Grb_RunMode.TabIndex = 9;
            this.Grb_RunMode.TabStop = false;
            this.Grb_RunMode.Text = "RunMode";
            // 
            // Btn_RunModeTestWrite
            // 
            this.Btn_RunModeTestWrite.Location = new System.Drawing.Point(346, 17);
            this.Btn_RunModeTestWrite.Name = "Btn_RunModeTestWrite";
            this.Btn_RunModeTestWrite.Size = new System.Drawing.Size(76, 23);
            this.Btn_RunModeTestWrite.TabIndex = 10;
            this.Btn_RunModeTestWrite.Text = "Write TST";
            this.Btn_RunModeTestWrite.UseVisualStyleBackColor = true;
            this.Btn_RunModeTestWrite.Click += new System.EventHandler(this.Btn_RunModeTestWrite_Click);
            // 
            // lbl_RunMode
            // 
            this.lbl_RunMode.AutoSize = true;
            this.lbl_RunMode.Location = new System.Drawing.Point(11, 22);
            this.lbl_RunMode.Name = "lbl_RunMode";
            this.lbl_RunMode.Size = new System.Drawing.Size(25, 13);
            this.lbl_RunMode.TabIndex = 8;
            this.lbl_RunMode.Text = "???";
            // 
            // Btn_RunModeBATWrite
            // 
            this.Btn_RunModeBATWrite.Location = new System.Drawing.Point(182, 17);
            this.Btn_RunModeBATWrite.Name = "Btn_RunModeBATWrite";
            this.Btn_RunModeBATWrite.Size = new System.Drawing.Size(76, 23);
            this.Btn_RunModeBATWrite.TabIndex = 7;
            this.Btn_RunModeBATWrite.Text = "Write BAT";
            this.Btn_RunModeBATWrite.UseVisualStyleBackColor = true;
            this.Btn_RunModeBATWrite.Click += new System.EventHandler(this.Btn_RunModeBATWrite_Click);
            // 
            // pic_RunMode
            // 
            this.pic_RunMode.Location = new System.Drawing.Point(88, 19);
            this.pic_RunMode.Name = "pic_RunMode";
            this.pic_RunMode.Size = new System.Drawing.Size(24, 20);
            this.pic_RunMode.TabIndex = 6;
            this.pic_RunMode.TabStop = false;
            // 
            // Btn_RunModeEPSWrite
            // 
            this.Btn_RunModeEPSWrite.Location = new System.Drawing.Point(264, 17);
            this.Btn_RunModeEPSWrite.Name = "Btn_RunModeEPSWrite";
            this.Btn_RunModeEPSWrite.Size = new System.Drawing.Size(76, 23);
            this.Btn_RunModeEPSWrite.TabIndex = 5;
            this.Btn_RunModeEPSWrite.Text = "Write EPS";
            this.Btn_RunModeEPSWrite.UseVisualStyleBackColor = true;
            this.Btn_RunModeEPSWrite.Click += new System.EventHandler(this.Btn_RunModeEPSWrite_Click);
            // 
            // Btn_RunModeRead
            // 
            this.Btn_RunModeRead.Location = new System.Drawing.Point(118, 17);
            this.Btn_RunModeRead.Name = "Btn_RunModeRead";
            this.Btn_RunModeRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_RunModeRead.TabIndex = 4;
            this.Btn_RunModeRead.Text = "Read";
            this.Btn_RunModeRead.UseVisualStyleBackColor = true;
            this.Btn_RunModeRead.Click += new System.EventHandler(this.Btn_RunModeRead_Click);
            // 
            // Grb_BOUT
            // 
            this.Grb_BOUT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_BOUT.Controls.Add(this.Btn_BUOT1OffWrite);
            this.Grb_BOUT.Controls.Add(this.Btn_BUOT1OnWrite);
            this.Grb_BOUT.Controls.Add(this.Btn_BUOT0OffWrite);
            this.Grb_BOUT.Controls.Add(this.Btn_BUOT0OnWrite);
            this.Grb_BOUT.Controls.Add(this.chb_BOUT1);
            this.Grb_BOUT.Controls.Add(this.chb_BOUT0);
            this.Grb_BOUT.Controls.Add(this.pic_BOUT);
            this.Grb_BOUT.Controls.Add(this.Btn_BUOTWrite);
            this.Grb_BOUT.Controls.Add(this.Btn_BOUTRead);
            this.Grb_BOUT.Location = new System.Drawing.Point(3, 213);
            this.Grb_BOUT.Name = "Grb_BOUT";
            this.Grb_BOUT.Size = new System.Drawing.Size(608, 106);
            this.Grb_BOUT.TabIndex = 10;
            this.Grb_BOUT.TabStop = false;
            this.Grb_BOUT.Text = "BOUT";
            // 
            // Btn_BUOT1OffWrite
            // 
            this.Btn_BUOT1OffWrite.Location = new System.Drawing.Point(140, 73);
            this.Btn_BUOT1OffWrite.Name = "Btn_BUOT1OffWrite";
            this.Btn_BUOT1OffWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_BUOT1OffWrite.TabIndex = 12;
            this.Btn_BUOT1OffWrite.Text = "Off";
            this.Btn_BUOT1OffWrite.UseVisualStyleBackColor = true;
            this.Btn_BUOT1OffWrite.Click += new System.EventHandler(this.Btn_BUOT1OffWrite_Click);
            // 
            // Btn_BUOT1OnWrite
            // 
            this.Btn_BUOT1OnWrite.Location = new System.Drawing.Point(140, 44);
            this.Btn_BUOT1OnWrite.Name = "Btn_BUOT1OnWrite";
            this.Btn_BUOT1OnWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_BUOT1OnWrite.TabIndex = 11;
            this.Btn_BUOT1OnWrite.Text = "On";
            this.Btn_BUOT1OnWrite.UseVisualStyleBackColor = true;
            this.Btn_BUOT1OnWrite.Click += new System.EventHandler(this.Btn_BUOT1OnWrite_Click);
            // 
            // Btn_BUOT0OffWrite
            // 
            this.Btn_BUOT0OffWrite.Location = new System.Drawing.Point(6, 73);
            this.Btn_BUOT0OffWrite.Name = "Btn_BUOT0OffWrite";
            this.Btn_BUOT0OffWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_BUOT0OffWrite.TabIndex = 9;
            this.Btn_BUOT0OffWrite.Text = "Off";
            this.Btn_BUOT0OffWrite.UseVisualStyleBackColor = true;
            this.Btn_BUOT0OffWrite.Click += new System.EventHandler(this.Btn_BUOT0OffWrite_Click);
            // 
            // Btn_BUOT0OnWrite
            // 
            this.Btn_BUOT0OnWrite.Location = new System.Drawing.Point(6, 44);
            this.Btn_BUOT0OnWrite.Name = "Btn_BUOT0OnWrite";
            this.Btn_BUOT0OnWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_BUOT0OnWrite.TabIndex = 10;
            this.Btn_BUOT0OnWrite.Text = "On";
            this.Btn_BUOT0OnWrite.UseVisualStyleBackColor = true;
            this.Btn_BUOT0OnWrite.Click += new System.EventHandler(this.Btn_BUOT0OnWrite_Click);
            // 
            // chb_BOUT1
            // 
            this.chb_BOUT1.AutoSize = true;
            this.chb_BOUT1.Location = new System.Drawing.Point(140, 21);
            this.chb_BOUT1.Name = "chb_BOUT1";
            this.chb_BOUT1.Size = new System.Drawing.Size(44, 17);
            this.chb_BOUT1.TabIndex = 8;
            this.chb_BOUT1.Text = "INT";
            this.chb_BOUT1.UseVisualStyleBackColor = true;
            // 
            // chb_BOUT0
            // 
            this.chb_BOUT0.AutoSize = true;
            this.chb_BOUT0.Location = new System.Drawing.Point(6, 21);
            this.chb_BOUT0.Name = "chb_BOUT0";
            this.chb_BOUT0.Size = new System.Drawing.Size(62, 17);
            this.chb_BOUT0.TabIndex = 7;
            this.chb_BOUT0.Text = "BOUT0";
            this.chb_BOUT0.UseVisualStyleBackColor = true;
            // 
            // pic_BOUT
            // 
            this.pic_BOUT.Location = new System.Drawing.Point(346, 19);
            this.pic_BOUT.Name = "pic_BOUT";
            this.pic_BOUT.Size = new System.Drawing.Size(24, 20);
            this.pic_BOUT.TabIndex = 6;
            this.pic_BOUT.TabStop = false;
            // 
            // Btn_BUOTWrite
            // 
            this.Btn_BUOTWrite.Location = new System.Drawing.Point(282, 17);
            this.Btn_BUOTWrite.Name = "Btn_BUOTWrite";
            this.Btn_BUOTWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_BUOTWrite.TabIndex = 5;
            this.Btn_BUOTWrite.Text = "Write";
            this.Btn_BUOTWrite.UseVisualStyleBackColor = true;
            this.Btn_BUOTWrite.Click += new System.EventHandler(this.Btn_BUOTWrite_Click);
            // 
            // Btn_BOUTRead
            // 
            this.Btn_BOUTRead.Location = new System.Drawing.Point(218, 17);
            this.Btn_BOUTRead.Name = "Btn_BOUTRead";
            this.Btn_BOUTRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_BOUTRead.TabIndex = 4;
            this.Btn_BOUTRead.Text = "Read";
            this.Btn_BOUTRead.UseVisualStyleBackColor = true;
            this.Btn_BOUTRead.Click += new System.EventHandler(this.Btn_BOUTRead_Click);
            // 
            // Grb_InputAll
            // 
            this.Grb_InputAll.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_InputAll.Controls.Add(this.Tlp_Inputs);
            this.Grb_InputAll.Location = new System.Drawing.Point(3, 28);
            this.Grb_InputAll.Name = "Grb_InputAll";
            this.Grb_InputAll.Size = new System.Drawing.Size(608, 179);
            this.Grb_InputAll.TabIndex = 12;
            this.Grb_InputAll.TabStop = false;
            this.Grb_InputAll.Text = "Inputs";
            // 
            // Tlp_Inputs
            // 
            this.Tlp_Inputs.ColumnCount = 8;
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Inputs.Controls.Add(this.Input7, 7, 0);
            this.Tlp_Inputs.Controls.Add(this.Input6, 6, 0);
            this.Tlp_Inputs.Controls.Add(this.Input5, 5, 0);
            this.Tlp_Inputs.Controls.Add(this.Input4, 4, 0);
            this.Tlp_Inputs.Controls.Add(this.Input3, 3, 0);
            this.Tlp_Inputs.Controls.Add(this.Input2, 2, 0);
            this.Tlp_Inputs.Controls.Add(this.Input1, 1, 0);
            this.Tlp_Inputs.Controls.Add(this.Input0, 0, 0);
            this.Tlp_Inputs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Inputs.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Inputs.Name = "Tlp_Inputs";
            this.Tlp_Inputs.RowCount = 1;
            this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 93F));
            this.Tlp_Inputs.Size = new System.Drawing.Size(602, 160);
            this.Tlp_Inputs.TabIndex = 0;
            // 
            // Input7
            // 
            this.Input7.Channel = 7;
            this.Input7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input7.Location = new System.Drawing.Point(528, 3);
            this.Input7.Name = "Input7";
            this.Input7.Size = new System.Drawing.Size(71, 154);
            this.Input7.TabIndex = 7;
            // 
            // Input6
            // 
            this.Input6.Channel = 6;
            this.Input6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input6.Location = new System.Drawing.Point(453, 3);
            this.Input6.Name = "Input6";
            this.Input6.Size = new System.Drawing.Size(69, 154);
            this.Input6.TabIndex = 6;
            // 
            // Input5
            // 
            this.Input5.Channel = 5;
            this.Input5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input5.Location = new System.Drawing.Point(378, 3);
            this.Input5.Name = "Input5";
            this.Input5.Size = new System.Drawing.Size(69, 154);
            this.Input5.TabIndex = 5;
            // 
            // Input4
            // 
            this.Input4.Channel = 4;
            this.Input4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input4.Location = new System.Drawing.Point(303, 3);
            this.Input4.Name = "Input4";
            this.Input4.Size = new System.Drawing.Size(69, 154);
            this.Input4.TabIndex = 4;
            // 
            // Input3
            // 
            this.Input3.Channel = 3;
            this.Input3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input3.Location = new System.Drawing.Point(228, 3);
            this.Input3.Name = "Input3";
            this.Input3.Size = new System.Drawing.Size(69, 154);
            this.Input3.TabIndex = 3;
            // 
            // Input2
            // 
            this.Input2.Channel = 2;
            this.Input2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input2.Location = new System.Drawing.Point(153, 3);
            this.Input2.Name = "Input2";
            this.Input2.Size = new System.Drawing.Size(69, 154);
            this.Input2.TabIndex = 2;
            // 
            // Input1
            // 
            this.Input1.Channel = 1;
            this.Input1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input1.Location = new System.Drawing.Point(78, 3);
            this.Input1.Name = "Input1";
            this.Input1.Size = new System.Drawing.Size(69, 154);
            this.Input1.TabIndex = 1;
            // 
            // Input0
            // 
            this.Input0.Channel = 0;
            this.Input0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input0.Location = new System.Drawing.Point(3, 3);
            this.Input0.Name = "Input0";
            this.Input0.Size = new System.Drawing.Size(69, 154);
            this.Input0.TabIndex = 0;
            // 
            // Tmr_Automatic
            // 
            this.Tmr_Automatic.Interval = 1000;
            this.Tmr_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
            // 
            // EVRIVIK2780_MonitorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_InputAll);
            this.Controls.Add(this.Grb_BOUT);
            this.Controls.Add(this.Grb_RunMode);
            this.Controls.Add(this.Tss_Monitor);
            this.Name = "MonitorControl";
            this.Size = new System.Drawing.Size(614, 467);
            this.Tss_Monitor.ResumeLayout(false);
            this.Tss_Monitor.PerformLayout();
            this.Grb_RunMode.ResumeLayout(false);
            this.Grb_RunMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_RunMode)).EndInit();
            this.Grb_BOUT.ResumeLayout(false);
            this.Grb_BOUT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_BOUT)).EndInit();
            this.Grb_InputAll.ResumeLayout(false);
            this.Tlp_Inputs.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tss_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.GroupBox Grb_RunMode;
        private System.Windows.Forms.Label lbl_RunMode;
        private System.Windows.Forms.Button Btn_RunModeBATWrite;
        private System.Windows.Forms.PictureBox pic_RunMode;
        private System.Windows.Forms.Button Btn_RunModeEPSWrite;
        private System.Windows.Forms.Button Btn_RunModeRead;
        private System.Windows.Forms.GroupBox Grb_BOUT;
        private System.Windows.Forms.CheckBox chb_BOUT1;
        private System.Windows.Forms.CheckBox chb_BOUT0;
        private System.Windows.Forms.PictureBox pic_BOUT;
        private System.Windows.Forms.Button Btn_BUOTWrite;
        private System.Windows.Forms.Button Btn_BOUTRead;
        private System.Windows.Forms.GroupBox Grb_InputAll;
        private System.Windows.Forms.Button Btn_RunModeTestWrite;
        private System.Windows.Forms.Button Btn_BUOT0OffWrite;
        private System.Windows.Forms.Button Btn_BUOT0OnWrite;
        private System.Windows.Forms.TableLayoutPanel Tlp_Inputs;
        private EVRIVIK2780_AinOneControl Input7;
        private EVRIVIK2780_AinOneControl Input6;
        private EVRIVIK2780_AinOneControl Input5;
        private EVRIVIK2780_AinOneControl Input4;
        private EVRIVIK2780_AinOneControl Input3;
        private EVRIVIK2780_AinOneControl Input2;
        private EVRIVIK2780_AinOneControl Input1;
        private EVRIVIK2780_AinOneControl Input0;
        private System.Windows.Forms.ToolStripButton Tsb_Automatic;
        private System.Windows.Forms.Timer Tmr_Automatic;
        private System.Windows.Forms.Button Btn_BUOT1OnWrite;
        private System.Windows.Forms.Button Btn_BUOT1OffWrite;
    }
}
