namespace CommunicLib.Devices.MeretSensor.Controls {
    partial class MeretSensor_MonitorControl {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeretSensor_MonitorControl));
            this.Dvv_Primary = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tltb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.Grb_Measure = new System.Windows.Forms.GroupBox();
            this.Tlp_Measure = new System.Windows.Forms.TableLayoutPanel();
            this.Dvv_Secondary = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_Identification = new System.Windows.Forms.GroupBox();
            this.Txb_SN = new System.Windows.Forms.TextBox();
            this.Lbl_SN = new System.Windows.Forms.Label();
            this.Lbl_DeviceType = new System.Windows.Forms.Label();
            this.Txb_DeviceType = new System.Windows.Forms.TextBox();
            this.Tss_Read = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_Sound = new System.Windows.Forms.ToolStripButton();
            this.Tls_Monitor.SuspendLayout();
            this.Grb_Measure.SuspendLayout();
            this.Tlp_Measure.SuspendLayout();
            this.Tlp_Monitor.SuspendLayout();
            this.Grb_Identification.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dvv_Primary
            // 
            this.Dvv_Primary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvv_Primary.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.Both;
            this.Dvv_Primary.Format = "# ### ##0.0000";
            this.Dvv_Primary.Location = new System.Drawing.Point(3, 3);
            this.Dvv_Primary.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Primary.Name = "Dvv_Primary";
            this.Dvv_Primary.Size = new System.Drawing.Size(639, 248);
            this.Dvv_Primary.StateStr = null;
            this.Dvv_Primary.TabIndex = 2;
            this.Dvv_Primary.Text = "Primary";
            this.Dvv_Primary.Unit = null;
            this.Dvv_Primary.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_Primary.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tltb_Automatic,
            this.Tss_Read,
            this.Tsb_Sound});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(669, 25);
            this.Tls_Monitor.TabIndex = 3;
            this.Tls_Monitor.Text = "toolStrip1";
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
            // Tltb_Automatic
            // 
            this.Tltb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tltb_Automatic.Image")));
            this.Tltb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tltb_Automatic.Interval = System.TimeSpan.Parse("00:00:00");
            this.Tltb_Automatic.Intervals = new System.TimeSpan[] {
        System.TimeSpan.Parse("00:00:01"),
        System.TimeSpan.Parse("00:00:02"),
        System.TimeSpan.Parse("00:00:04"),
        System.TimeSpan.Parse("00:00:30")};
            this.Tltb_Automatic.Name = "Tltb_Automatic";
            this.Tltb_Automatic.Size = new System.Drawing.Size(92, 22);
            this.Tltb_Automatic.Text = "Automatic";
            this.Tltb_Automatic.Tick += new System.EventHandler(this.Tltb_Automatic_Tick);
            // 
            // Grb_Measure
            // 
            this.Grb_Measure.Controls.Add(this.Tlp_Measure);
            this.Grb_Measure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Measure.Location = new System.Drawing.Point(3, 3);
            this.Grb_Measure.Name = "Grb_Measure";
            this.Grb_Measure.Size = new System.Drawing.Size(657, 364);
            this.Grb_Measure.TabIndex = 4;
            this.Grb_Measure.TabStop = false;
            this.Grb_Measure.Text = "Measure";
            // 
            // Tlp_Measure
            // 
            this.Tlp_Measure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tlp_Measure.ColumnCount = 1;
            this.Tlp_Measure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Measure.Controls.Add(this.Dvv_Primary, 0, 0);
            this.Tlp_Measure.Controls.Add(this.Dvv_Secondary, 0, 1);
            this.Tlp_Measure.Location = new System.Drawing.Point(6, 19);
            this.Tlp_Measure.Name = "Tlp_Measure";
            this.Tlp_Measure.RowCount = 2;
            this.Tlp_Measure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.Tlp_Measure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Measure.Size = new System.Drawing.Size(645, 339);
            this.Tlp_Measure.TabIndex = 3;
            // 
            // Dvv_Secondary
            // 
            this.Dvv_Secondary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvv_Secondary.Format = "# ##0.0";
            this.Dvv_Secondary.Location = new System.Drawing.Point(3, 257);
            this.Dvv_Secondary.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Secondary.Name = "Dvv_Secondary";
            this.Dvv_Secondary.Size = new System.Drawing.Size(639, 79);
            this.Dvv_Secondary.StateStr = null;
            this.Dvv_Secondary.TabIndex = 3;
            this.Dvv_Secondary.Text = "Secondary";
            this.Dvv_Secondary.Unit = null;
            this.Dvv_Secondary.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvv_Secondary.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Tlp_Monitor
            // 
            this.Tlp_Monitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tlp_Monitor.ColumnCount = 1;
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Monitor.Controls.Add(this.Grb_Measure, 0, 0);
            this.Tlp_Monitor.Controls.Add(this.Grb_Identification, 0, 1);
            this.Tlp_Monitor.Location = new System.Drawing.Point(3, 28);
            this.Tlp_Monitor.Name = "Tlp_Monitor";
            this.Tlp_Monitor.RowCount = 2;
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 75F));
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Monitor.Size = new System.Drawing.Size(663, 494);
            this.Tlp_Monitor.TabIndex = 5;
            // 
            // Grb_Identification
            // 
            this.Grb_Identification.Controls.Add(this.Txb_SN);
            this.Grb_Identification.Controls.Add(this.Lbl_SN);
            this.Grb_Identification.Controls.Add(this.Lbl_DeviceType);
            this.Grb_Identification.Controls.Add(this.Txb_DeviceType);
            this.Grb_Identification.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Identification.Location = new System.Drawing.Point(3, 373);
            this.Grb_Identification.Name = "Grb_Identification";
            this.Grb_Identification.Size = new System.Drawing.Size(657, 118);
            this.Grb_Identification.TabIndex = 5;
            this.Grb_Identification.TabStop = false;
            this.Grb_Identification.Text = "Identification";
            // 
            // Txb_SN
            // 
            this.Txb_SN.Location = new System.Drawing.Point(114, 45);
            this.Txb_SN.Name = "Txb_SN";
            this.Txb_SN.Size = new System.Drawing.Size(165, 20);
            this.Txb_SN.TabIndex = 3;
            // 
            // Lbl_SN
            // 
            this.Lbl_SN.AutoSize = true;
            this.Lbl_SN.Location = new System.Drawing.Point(86, 48);
            this.Lbl_SN.Name = "Lbl_SN";
            this.Lbl_SN.Size = new System.Drawing.Size(22, 13);
            this.Lbl_SN.TabIndex = 2;
            this.Lbl_SN.Text = "SN";
            // 
            // Lbl_DeviceType
            // 
            this.Lbl_DeviceType.AutoSize = true;
            this.Lbl_DeviceType.Location = new System.Drawing.Point(77, 22);
            this.Lbl_DeviceType.Name = "Lbl_DeviceType";
            this.Lbl_DeviceType.Size = new System.Drawing.Size(31, 13);
            this.Lbl_DeviceType.TabIndex = 1;
            this.Lbl_DeviceType.Text = "Type";
            // 
            // Txb_DeviceType
            // 
            this.Txb_DeviceType.Location = new System.Drawing.Point(114, 19);
            this.Txb_DeviceType.Name = "Txb_DeviceType";
            this.Txb_DeviceType.Size = new System.Drawing.Size(165, 20);
            this.Txb_DeviceType.TabIndex = 0;
            // 
            // Tss_Read
            // 
            this.Tss_Read.Name = "Tss_Read";
            this.Tss_Read.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_Sound
            // 
            this.Tsb_Sound.Checked = true;
            this.Tsb_Sound.CheckOnClick = true;
            this.Tsb_Sound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tsb_Sound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_Sound.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Sound.Image")));
            this.Tsb_Sound.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Sound.Name = "Tsb_Sound";
            this.Tsb_Sound.Size = new System.Drawing.Size(23, 22);
            this.Tsb_Sound.Text = "CC Sound";
            this.Tsb_Sound.ToolTipText = "CC Sound";
            // 
            // MeretSensor_MonitorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Monitor);
            this.Controls.Add(this.Tls_Monitor);
            this.Name = "MeretSensor_MonitorControl";
            this.Size = new System.Drawing.Size(669, 525);
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.Grb_Measure.ResumeLayout(false);
            this.Tlp_Measure.ResumeLayout(false);
            this.Tlp_Monitor.ResumeLayout(false);
            this.Grb_Identification.ResumeLayout(false);
            this.Grb_Identification.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
        private System.Windows.Forms.GroupBox Grb_Measure;
        private System.Windows.Forms.TableLayoutPanel Tlp_Measure;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Primary;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Secondary;
        private System.Windows.Forms.GroupBox Grb_Identification;
        private System.Windows.Forms.Label Lbl_DeviceType;
        private System.Windows.Forms.TextBox Txb_DeviceType;
        private System.Windows.Forms.TextBox Txb_SN;
        private System.Windows.Forms.Label Lbl_SN;
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tltb_Automatic;
        private System.Windows.Forms.ToolStripSeparator Tss_Read;
        private System.Windows.Forms.ToolStripButton Tsb_Sound;
    }
}
