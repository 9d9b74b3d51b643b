namespace CommunicLib.Devices.EVRIVIK3008.Controls
{
    partial class EVRIVIK3008_Monitor_Control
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK3008_Monitor_Control));
            this.Tsp_Main = new System.Windows.Forms.ToolStrip();
            this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.Tsb_StateRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_BaseRead = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_VersionRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_State = new System.Windows.Forms.GroupBox();
            this.Chb_State7 = new System.Windows.Forms.CheckBox();
            this.Chb_State6 = new System.Windows.Forms.CheckBox();
            this.Chb_State5 = new System.Windows.Forms.CheckBox();
            this.Chb_State4 = new System.Windows.Forms.CheckBox();
            this.Chb_State3 = new System.Windows.Forms.CheckBox();
            this.Chb_State2 = new System.Windows.Forms.CheckBox();
            this.Chb_State1 = new System.Windows.Forms.CheckBox();
            this.Chb_State0 = new System.Windows.Forms.CheckBox();
            this.Txb_State = new System.Windows.Forms.TextBox();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Grb_Base = new System.Windows.Forms.GroupBox();
            this.Tlp_Base = new System.Windows.Forms.TableLayoutPanel();
            this.Dvv_BaseCoirrDT = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_Fix = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseSVF = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseLat = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseLon = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseHeight = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseDT = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Tsp_Main.SuspendLayout();
            this.Grb_State.SuspendLayout();
            this.Grb_Base.SuspendLayout();
            this.Tlp_Base.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Main
            // 
            this.Tsp_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tstb_Automatic,
            this.Tsb_StateRead,
            this.Tsb_BaseRead,
            this.toolStripSeparator1,
            this.Tsb_VersionRead});
            this.Tsp_Main.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Main.Name = "Tsp_Main";
            this.Tsp_Main.Size = new System.Drawing.Size(637, 25);
            this.Tsp_Main.TabIndex = 1;
            this.Tsp_Main.Text = "toolStrip1";
            // 
            // Tstb_Automatic
            // 
            this.Tstb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Automatic.Image")));
            this.Tstb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:00");
            this.Tstb_Automatic.Intervals = new System.TimeSpan[] {
        System.TimeSpan.Parse("00:00:01"),
        System.TimeSpan.Parse("00:00:02"),
        System.TimeSpan.Parse("00:00:04"),
        System.TimeSpan.Parse("00:00:30")};
            this.Tstb_Automatic.Name = "Tstb_Automatic";
            this.Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
            this.Tstb_Automatic.Text = "Automatic";
            this.Tstb_Automatic.Tick += new System.EventHandler(this.Tstb_Automatic_Tick);
            // 
            // Tsb_StateRead
            // 
            this.Tsb_StateRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_StateRead.Image")));
            this.Tsb_StateRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_StateRead.Name = "Tsb_StateRead";
            this.Tsb_StateRead.Size = new System.Drawing.Size(82, 22);
            this.Tsb_StateRead.Text = "State Read";
            this.Tsb_StateRead.Click += new System.EventHandler(this.Tsb_StateRead_Click);
            // 
            // Tsb_BaseRead
            // 
            this.Tsb_BaseRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_BaseRead.Image")));
            this.Tsb_BaseRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_BaseRead.Name = "Tsb_BaseRead";
            this.Tsb_BaseRead.Size = new System.Drawing.Size(80, 22);
            this.Tsb_BaseRead.Text = "Base Read";
            this.Tsb_BaseRead.Click += new System.EventHandler(this.Tsb_BaseRead_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_VersionRead
            // 
            this.Tsb_VersionRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_VersionRead.Image")));
            this.Tsb_VersionRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_VersionRead.Name = "Tsb_VersionRead";
            this.Tsb_VersionRead.Size = new System.Drawing.Size(94, 22);
            this.Tsb_VersionRead.Text = "Version Read";
            this.Tsb_VersionRead.Click += new System.EventHandler(this.Tsb_VersionRead_Click);
            // 
            // Grb_State
            // 
            this.Grb_State.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Grb_State.Controls.Add(this.Chb_State7);
            this.Grb_State.Controls.Add(this.Chb_State6);
            this.Grb_State.Controls.Add(this.Chb_State5);
            this.Grb_State.Controls.Add(this.Chb_State4);
            this.Grb_State.Controls.Add(this.Chb_State3);
            this.Grb_State.Controls.Add(this.Chb_State2);
            this.Grb_State.Controls.Add(this.Chb_State1);
            this.Grb_State.Controls.Add(this.Chb_State0);
            this.Grb_State.Controls.Add(this.Txb_State);
            this.Grb_State.Controls.Add(this.Lbl_State);
            this.Grb_State.Location = new System.Drawing.Point(3, 28);
            this.Grb_State.Name = "Grb_State";
            this.Grb_State.Size = new System.Drawing.Size(211, 431);
            this.Grb_State.TabIndex = 3;
            this.Grb_State.TabStop = false;
            this.Grb_State.Text = "State";
            // 
            // Chb_State7
            // 
            this.Chb_State7.AutoSize = true;
            this.Chb_State7.Enabled = false;
            this.Chb_State7.Location = new System.Drawing.Point(21, 70);
            this.Chb_State7.Name = "Chb_State7";
            this.Chb_State7.Size = new System.Drawing.Size(66, 17);
            this.Chb_State7.TabIndex = 9;
            this.Chb_State7.Text = "Reserve";
            this.Chb_State7.UseVisualStyleBackColor = true;
            // 
            // Chb_State6
            // 
            this.Chb_State6.AutoSize = true;
            this.Chb_State6.Enabled = false;
            this.Chb_State6.Location = new System.Drawing.Point(21, 93);
            this.Chb_State6.Name = "Chb_State6";
            this.Chb_State6.Size = new System.Drawing.Size(67, 17);
            this.Chb_State6.TabIndex = 8;
            this.Chb_State6.Text = "Clocking";
            this.Chb_State6.UseVisualStyleBackColor = true;
            // 
            // Chb_State5
            // 
            this.Chb_State5.AutoSize = true;
            this.Chb_State5.Enabled = false;
            this.Chb_State5.Location = new System.Drawing.Point(21, 116);
            this.Chb_State5.Name = "Chb_State5";
            this.Chb_State5.Size = new System.Drawing.Size(72, 17);
            this.Chb_State5.TabIndex = 7;
            this.Chb_State5.Text = "DataValid";
            this.Chb_State5.UseVisualStyleBackColor = true;
            // 
            // Chb_State4
            // 
            this.Chb_State4.AutoSize = true;
            this.Chb_State4.Enabled = false;
            this.Chb_State4.Location = new System.Drawing.Point(21, 139);
            this.Chb_State4.Name = "Chb_State4";
            this.Chb_State4.Size = new System.Drawing.Size(87, 17);
            this.Chb_State4.TabIndex = 6;
            this.Chb_State4.Text = "PulsesActive";
            this.Chb_State4.UseVisualStyleBackColor = true;
            // 
            // Chb_State3
            // 
            this.Chb_State3.AutoSize = true;
            this.Chb_State3.Enabled = false;
            this.Chb_State3.Location = new System.Drawing.Point(21, 162);
            this.Chb_State3.Name = "Chb_State3";
            this.Chb_State3.Size = new System.Drawing.Size(90, 17);
            this.Chb_State3.TabIndex = 5;
            this.Chb_State3.Text = "AntenePower";
            this.Chb_State3.UseVisualStyleBackColor = true;
            // 
            // Chb_State2
            // 
            this.Chb_State2.AutoSize = true;
            this.Chb_State2.Enabled = false;
            this.Chb_State2.Location = new System.Drawing.Point(21, 185);
            this.Chb_State2.Name = "Chb_State2";
            this.Chb_State2.Size = new System.Drawing.Size(85, 17);
            this.Chb_State2.TabIndex = 4;
            this.Chb_State2.Text = "AnteneShort";
            this.Chb_State2.UseVisualStyleBackColor = true;
            // 
            // Chb_State1
            // 
            this.Chb_State1.AutoSize = true;
            this.Chb_State1.Enabled = false;
            this.Chb_State1.Location = new System.Drawing.Point(21, 208);
            this.Chb_State1.Name = "Chb_State1";
            this.Chb_State1.Size = new System.Drawing.Size(114, 17);
            this.Chb_State1.TabIndex = 3;
            this.Chb_State1.Text = "AnteneDisconnect";
            this.Chb_State1.UseVisualStyleBackColor = true;
            // 
            // Chb_State0
            // 
            this.Chb_State0.AutoSize = true;
            this.Chb_State0.Enabled = false;
            this.Chb_State0.Location = new System.Drawing.Point(21, 231);
            this.Chb_State0.Name = "Chb_State0";
            this.Chb_State0.Size = new System.Drawing.Size(75, 17);
            this.Chb_State0.TabIndex = 2;
            this.Chb_State0.Text = "GpsPower";
            this.Chb_State0.UseVisualStyleBackColor = true;
            // 
            // Txb_State
            // 
            this.Txb_State.Enabled = false;
            this.Txb_State.Location = new System.Drawing.Point(21, 44);
            this.Txb_State.Name = "Txb_State";
            this.Txb_State.Size = new System.Drawing.Size(167, 20);
            this.Txb_State.TabIndex = 1;
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new System.Drawing.Point(18, 28);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(32, 13);
            this.Lbl_State.TabIndex = 0;
            this.Lbl_State.Text = "State";
            // 
            // Grb_Base
            // 
            this.Grb_Base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_Base.Controls.Add(this.Tlp_Base);
            this.Grb_Base.Location = new System.Drawing.Point(220, 28);
            this.Grb_Base.Name = "Grb_Base";
            this.Grb_Base.Size = new System.Drawing.Size(414, 431);
            this.Grb_Base.TabIndex = 4;
            this.Grb_Base.TabStop = false;
            this.Grb_Base.Text = "Base";
            // 
            // Tlp_Base
            // 
            this.Tlp_Base.ColumnCount = 2;
            this.Tlp_Base.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Base.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Base.Controls.Add(this.Dvv_BaseCoirrDT, 1, 3);
            this.Tlp_Base.Controls.Add(this.Dvv_Fix, 1, 2);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseSVF, 1, 1);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseLat, 0, 0);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseLon, 1, 0);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseHeight, 0, 1);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseDT, 0, 3);
            this.Tlp_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Base.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Base.Name = "Tlp_Base";
            this.Tlp_Base.RowCount = 4;
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Tlp_Base.Size = new System.Drawing.Size(408, 412);
            this.Tlp_Base.TabIndex = 0;
            // 
            // Dvv_BaseCoirrDT
            // 
            this.Dvv_BaseCoirrDT.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Short;
            this.Dvv_BaseCoirrDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseCoirrDT.Format = null;
            this.Dvv_BaseCoirrDT.Location = new System.Drawing.Point(207, 331);
            this.Dvv_BaseCoirrDT.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseCoirrDT.Name = "Dvv_BaseCoirrDT";
            this.Dvv_BaseCoirrDT.Size = new System.Drawing.Size(198, 78);
            this.Dvv_BaseCoirrDT.StateStr = null;
            this.Dvv_BaseCoirrDT.TabIndex = 6;
            this.Dvv_BaseCoirrDT.Text = "DateTime";
            this.Dvv_BaseCoirrDT.Unit = null;
            this.Dvv_BaseCoirrDT.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_BaseCoirrDT.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseCoirrDT.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Date;
            // 
            // Dvv_Fix
            // 
            this.Dvv_Fix.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Fix.Format = null;
            this.Dvv_Fix.Location = new System.Drawing.Point(207, 270);
            this.Dvv_Fix.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Fix.Name = "Dvv_Fix";
            this.Dvv_Fix.Size = new System.Drawing.Size(198, 55);
            this.Dvv_Fix.StateStr = null;
            this.Dvv_Fix.TabIndex = 5;
            this.Dvv_Fix.Text = "FIX";
            this.Dvv_Fix.Unit = null;
            this.Dvv_Fix.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_Fix.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvv_BaseSVF
            // 
            this.Dvv_BaseSVF.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Short;
            this.Dvv_BaseSVF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseSVF.Format = "0";
            this.Dvv_BaseSVF.Location = new System.Drawing.Point(207, 167);
            this.Dvv_BaseSVF.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseSVF.Name = "Dvv_BaseSVF";
            this.Dvv_BaseSVF.Size = new System.Drawing.Size(198, 97);
            this.Dvv_BaseSVF.StateStr = null;
            this.Dvv_BaseSVF.TabIndex = 3;
            this.Dvv_BaseSVF.Text = "SVF";
            this.Dvv_BaseSVF.Unit = null;
            this.Dvv_BaseSVF.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_BaseSVF.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvv_BaseLat
            // 
            this.Dvv_BaseLat.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Short;
            this.Dvv_BaseLat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseLat.Format = "##0.0000";
            this.Dvv_BaseLat.Location = new System.Drawing.Point(3, 3);
            this.Dvv_BaseLat.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseLat.Name = "Dvv_BaseLat";
            this.Dvv_BaseLat.Size = new System.Drawing.Size(198, 158);
            this.Dvv_BaseLat.StateStr = null;
            this.Dvv_BaseLat.TabIndex = 0;
            this.Dvv_BaseLat.Text = "Latitude";
            this.Dvv_BaseLat.Unit = "°";
            this.Dvv_BaseLat.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_BaseLat.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvv_BaseLon
            // 
            this.Dvv_BaseLon.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Short;
            this.Dvv_BaseLon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseLon.Format = "##0.0000";
            this.Dvv_BaseLon.Location = new System.Drawing.Point(207, 3);
            this.Dvv_BaseLon.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseLon.Name = "Dvv_BaseLon";
            this.Dvv_BaseLon.Size = new System.Drawing.Size(198, 158);
            this.Dvv_BaseLon.StateStr = null;
            this.Dvv_BaseLon.TabIndex = 1;
            this.Dvv_BaseLon.Text = "Longitude";
            this.Dvv_BaseLon.Unit = "°";
            this.Dvv_BaseLon.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_BaseLon.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvv_BaseHeight
            // 
            this.Dvv_BaseHeight.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Short;
            this.Dvv_BaseHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseHeight.Format = "# ##0";
            this.Dvv_BaseHeight.Location = new System.Drawing.Point(3, 167);
            this.Dvv_BaseHeight.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseHeight.Name = "Dvv_BaseHeight";
            this.Tlp_Base.SetRowSpan(this.Dvv_BaseHeight, 2);
            this.Dvv_BaseHeight.Size = new System.Drawing.Size(198, 158);
            this.Dvv_BaseHeight.StateStr = null;
            this.Dvv_BaseHeight.TabIndex = 2;
            this.Dvv_BaseHeight.Text = "Height";
            this.Dvv_BaseHeight.Unit = "m";
            this.Dvv_BaseHeight.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_BaseHeight.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvv_BaseDT
            // 
            this.Dvv_BaseDT.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Short;
            this.Dvv_BaseDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseDT.Format = null;
            this.Dvv_BaseDT.Location = new System.Drawing.Point(3, 331);
            this.Dvv_BaseDT.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseDT.Name = "Dvv_BaseDT";
            this.Dvv_BaseDT.Size = new System.Drawing.Size(198, 78);
            this.Dvv_BaseDT.StateStr = null;
            this.Dvv_BaseDT.TabIndex = 4;
            this.Dvv_BaseDT.Text = "DateTime";
            this.Dvv_BaseDT.Unit = null;
            this.Dvv_BaseDT.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_BaseDT.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseDT.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Date;
            // 
            // Sts_Main
            // 
            this.Sts_Main.Location = new System.Drawing.Point(0, 462);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(637, 22);
            this.Sts_Main.TabIndex = 5;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // EVRIVIK3008_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Grb_Base);
            this.Controls.Add(this.Grb_State);
            this.Controls.Add(this.Tsp_Main);
            this.Name = "EVRIVIK3008_Monitor_Control";
            this.Size = new System.Drawing.Size(637, 484);
            this.Tsp_Main.ResumeLayout(false);
            this.Tsp_Main.PerformLayout();
            this.Grb_State.ResumeLayout(false);
            this.Grb_State.PerformLayout();
            this.Grb_Base.ResumeLayout(false);
            this.Tlp_Base.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Main;
        private System.Windows.Forms.ToolStripButton Tsb_StateRead;
        private System.Windows.Forms.ToolStripButton Tsb_BaseRead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_VersionRead;
        private System.Windows.Forms.GroupBox Grb_State;
        private System.Windows.Forms.CheckBox Chb_State7;
        private System.Windows.Forms.CheckBox Chb_State6;
        private System.Windows.Forms.CheckBox Chb_State5;
        private System.Windows.Forms.CheckBox Chb_State4;
        private System.Windows.Forms.CheckBox Chb_State3;
        private System.Windows.Forms.CheckBox Chb_State2;
        private System.Windows.Forms.CheckBox Chb_State1;
        private System.Windows.Forms.CheckBox Chb_State0;
        private System.Windows.Forms.TextBox Txb_State;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.GroupBox Grb_Base;
        private System.Windows.Forms.TableLayoutPanel Tlp_Base;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseSVF;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseLat;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseLon;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseHeight;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseDT;
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Fix;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseCoirrDT;
        private System.Windows.Forms.StatusStrip Sts_Main;
    }
}
