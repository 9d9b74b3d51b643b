namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    partial class EVRIVIK3007_Monitor_Control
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK3007_Monitor_Control));
            this.Tsp_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_StateRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_BaseRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_StateBaseReadAuto = new System.Windows.Forms.ToolStripButton();
            this.Tsddb_AutoSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.secToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_VersionRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_Base = new System.Windows.Forms.GroupBox();
            this.Tlp_Base = new System.Windows.Forms.TableLayoutPanel();
            this.Dvv_BaseSVF = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseLat = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseLon = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseHeight = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_BaseDT = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Tmr_StateBaseAuto = new System.Windows.Forms.Timer(this.components);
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
            this.Tsp_Monitor.SuspendLayout();
            this.Grb_Base.SuspendLayout();
            this.Tlp_Base.SuspendLayout();
            this.Grb_State.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Monitor
            // 
            this.Tsp_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_StateRead,
            this.Tsb_BaseRead,
            this.Tsb_StateBaseReadAuto,
            this.Tsddb_AutoSetting,
            this.toolStripSeparator1,
            this.Tsb_VersionRead});
            this.Tsp_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Monitor.Name = "Tsp_Monitor";
            this.Tsp_Monitor.Size = new System.Drawing.Size(721, 25);
            this.Tsp_Monitor.TabIndex = 0;
            this.Tsp_Monitor.Text = "toolStrip1";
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
            // Tsb_StateBaseReadAuto
            // 
            this.Tsb_StateBaseReadAuto.CheckOnClick = true;
            this.Tsb_StateBaseReadAuto.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_StateBaseReadAuto.Image")));
            this.Tsb_StateBaseReadAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_StateBaseReadAuto.Name = "Tsb_StateBaseReadAuto";
            this.Tsb_StateBaseReadAuto.Size = new System.Drawing.Size(83, 22);
            this.Tsb_StateBaseReadAuto.Text = "Automatic";
            this.Tsb_StateBaseReadAuto.CheckedChanged += new System.EventHandler(this.Tsb_StateBaseReadAuto_CheckedChanged);
            // 
            // Tsddb_AutoSetting
            // 
            this.Tsddb_AutoSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsddb_AutoSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.secToolStripMenuItem});
            this.Tsddb_AutoSetting.Image = ((System.Drawing.Image)(resources.GetObject("Tsddb_AutoSetting.Image")));
            this.Tsddb_AutoSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsddb_AutoSetting.Name = "Tsddb_AutoSetting";
            this.Tsddb_AutoSetting.Size = new System.Drawing.Size(29, 22);
            this.Tsddb_AutoSetting.Text = "Automatic setting";
            // 
            // secToolStripMenuItem
            // 
            this.secToolStripMenuItem.Name = "secToolStripMenuItem";
            this.secToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.secToolStripMenuItem.Text = "1 sec";
            this.secToolStripMenuItem.Click += new System.EventHandler(this.Tsb_1sec_Click);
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
            // Grb_Base
            // 
            this.Grb_Base.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_Base.Controls.Add(this.Tlp_Base);
            this.Grb_Base.Location = new System.Drawing.Point(220, 28);
            this.Grb_Base.Name = "Grb_Base";
            this.Grb_Base.Size = new System.Drawing.Size(498, 414);
            this.Grb_Base.TabIndex = 1;
            this.Grb_Base.TabStop = false;
            this.Grb_Base.Text = "Base";
            // 
            // Tlp_Base
            // 
            this.Tlp_Base.ColumnCount = 2;
            this.Tlp_Base.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Base.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Base.Controls.Add(this.Dvv_BaseSVF, 1, 1);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseLat, 0, 0);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseLon, 1, 0);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseHeight, 0, 1);
            this.Tlp_Base.Controls.Add(this.Dvv_BaseDT, 0, 2);
            this.Tlp_Base.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Base.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Base.Name = "Tlp_Base";
            this.Tlp_Base.RowCount = 3;
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Base.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Tlp_Base.Size = new System.Drawing.Size(492, 395);
            this.Tlp_Base.TabIndex = 0;
            // 
            // Dvv_BaseSVF
            // 
            this.Dvv_BaseSVF.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
            this.Dvv_BaseSVF.Text = "SVF";
            this.Dvv_BaseSVF.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseSVF.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Color;
            this.Dvv_BaseSVF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseSVF.Error = false;
            this.Dvv_BaseSVF.Format = "0";
            this.Dvv_BaseSVF.Location = new System.Drawing.Point(249, 161);
            this.Dvv_BaseSVF.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseSVF.Name = "Dvv_BaseSVF";
            this.Dvv_BaseSVF.Size = new System.Drawing.Size(240, 152);
            this.Dvv_BaseSVF.TabIndex = 3;
            this.Dvv_BaseSVF.Unit = null;
            this.Dvv_BaseSVF.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Value;
            // 
            // Dvv_BaseLat
            // 
            this.Dvv_BaseLat.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
            this.Dvv_BaseLat.Text = "Latitude";
            this.Dvv_BaseLat.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseLat.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Color;
            this.Dvv_BaseLat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseLat.Error = false;
            this.Dvv_BaseLat.Format = "##0.0000";
            this.Dvv_BaseLat.Location = new System.Drawing.Point(3, 3);
            this.Dvv_BaseLat.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseLat.Name = "Dvv_BaseLat";
            this.Dvv_BaseLat.Size = new System.Drawing.Size(240, 152);
            this.Dvv_BaseLat.TabIndex = 0;
            this.Dvv_BaseLat.Unit = "°";
            this.Dvv_BaseLat.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Value;
            // 
            // Dvv_BaseLon
            // 
            this.Dvv_BaseLon.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
            this.Dvv_BaseLon.Text = "Longitude";
            this.Dvv_BaseLon.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseLon.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Color;
            this.Dvv_BaseLon.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseLon.Error = false;
            this.Dvv_BaseLon.Format = "##0.0000";
            this.Dvv_BaseLon.Location = new System.Drawing.Point(249, 3);
            this.Dvv_BaseLon.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseLon.Name = "Dvv_BaseLon";
            this.Dvv_BaseLon.Size = new System.Drawing.Size(240, 152);
            this.Dvv_BaseLon.TabIndex = 1;
            this.Dvv_BaseLon.Unit = "°";
            this.Dvv_BaseLon.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Value;
            // 
            // Dvv_BaseHeight
            // 
            this.Dvv_BaseHeight.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
            this.Dvv_BaseHeight.Text = "Height";
            this.Dvv_BaseHeight.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseHeight.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Color;
            this.Dvv_BaseHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseHeight.Error = false;
            this.Dvv_BaseHeight.Format = "# ##0";
            this.Dvv_BaseHeight.Location = new System.Drawing.Point(3, 161);
            this.Dvv_BaseHeight.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseHeight.Name = "Dvv_BaseHeight";
            this.Dvv_BaseHeight.Size = new System.Drawing.Size(240, 152);
            this.Dvv_BaseHeight.TabIndex = 2;
            this.Dvv_BaseHeight.Unit = "m";
            this.Dvv_BaseHeight.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.Value;
            // 
            // Dvv_BaseDT
            // 
            this.Dvv_BaseDT.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
            this.Dvv_BaseDT.Text = null;
            this.Tlp_Base.SetColumnSpan(this.Dvv_BaseDT, 2);
            this.Dvv_BaseDT.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_BaseDT.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Color;
            this.Dvv_BaseDT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_BaseDT.Error = false;
            this.Dvv_BaseDT.Format = null;
            this.Dvv_BaseDT.Location = new System.Drawing.Point(3, 319);
            this.Dvv_BaseDT.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_BaseDT.Name = "Dvv_BaseDT";
            this.Dvv_BaseDT.Size = new System.Drawing.Size(486, 73);
            this.Dvv_BaseDT.TabIndex = 4;
            this.Dvv_BaseDT.Unit = null;
            this.Dvv_BaseDT.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.DateTime;
            // 
            // Tmr_StateBaseAuto
            // 
            this.Tmr_StateBaseAuto.Interval = 2000;
            this.Tmr_StateBaseAuto.Tick += new System.EventHandler(this.Tmr_StateBaseAuto_Tick);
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
            this.Grb_State.Size = new System.Drawing.Size(211, 414);
            this.Grb_State.TabIndex = 2;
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
            // EVRIVIK3007_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_State);
            this.Controls.Add(this.Grb_Base);
            this.Controls.Add(this.Tsp_Monitor);
            this.Name = "EVRIVIK3007_Monitor_Control";
            this.Size = new System.Drawing.Size(721, 445);
            this.Tsp_Monitor.ResumeLayout(false);
            this.Tsp_Monitor.PerformLayout();
            this.Grb_Base.ResumeLayout(false);
            this.Tlp_Base.ResumeLayout(false);
            this.Grb_State.ResumeLayout(false);
            this.Grb_State.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_VersionRead;
        private System.Windows.Forms.ToolStripButton Tsb_BaseRead;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.GroupBox Grb_Base;
        private System.Windows.Forms.TableLayoutPanel Tlp_Base;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseSVF;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseLat;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseLon;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseHeight;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_BaseDT;
        private System.Windows.Forms.ToolStripButton Tsb_StateRead;
        private System.Windows.Forms.ToolStripButton Tsb_StateBaseReadAuto;
        private System.Windows.Forms.Timer Tmr_StateBaseAuto;
        private System.Windows.Forms.GroupBox Grb_State;
        private System.Windows.Forms.TextBox Txb_State;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.ToolStripDropDownButton Tsddb_AutoSetting;
        private System.Windows.Forms.ToolStripMenuItem secToolStripMenuItem;
        private System.Windows.Forms.CheckBox Chb_State7;
        private System.Windows.Forms.CheckBox Chb_State6;
        private System.Windows.Forms.CheckBox Chb_State5;
        private System.Windows.Forms.CheckBox Chb_State4;
        private System.Windows.Forms.CheckBox Chb_State3;
        private System.Windows.Forms.CheckBox Chb_State2;
        private System.Windows.Forms.CheckBox Chb_State1;
        private System.Windows.Forms.CheckBox Chb_State0;
    }
}
