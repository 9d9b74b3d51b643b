namespace CommunicLib.DevicesTest.ComponentsTest.Controls
{
    partial class TestPM_ValueCounterControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPM_ValueCounterControl));
            this.Grb_Counter2Setup = new System.Windows.Forms.GroupBox();
            this.Ppg_Counter2 = new System.Windows.Forms.PropertyGrid();
            this.Dvc2_Test = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Tls_Example = new System.Windows.Forms.ToolStrip();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Tss_Refresh = new System.Windows.Forms.ToolStripSeparator();
            this.Tss_Email = new System.Windows.Forms.ToolStripSeparator();
            this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.Sts_Example = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Automatic = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tlp_Counter2 = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_Counter2 = new System.Windows.Forms.GroupBox();
            this.Grb_Counter2Parameters = new System.Windows.Forms.GroupBox();
            this.Cmb_DateTimeStateView = new System.Windows.Forms.ComboBox();
            this.Lbl_TextPosition = new System.Windows.Forms.Label();
            this.Lbl_DateTimeState = new System.Windows.Forms.Label();
            this.Nud_IntegerCount = new System.Windows.Forms.NumericUpDown();
            this.Lbl_IntegerCount = new System.Windows.Forms.Label();
            this.Cmb_TextPosition = new System.Windows.Forms.ComboBox();
            this.Nud_DecimalCount = new System.Windows.Forms.NumericUpDown();
            this.Lbl_DecimalCount = new System.Windows.Forms.Label();
            this.Grb_Counter2Setup.SuspendLayout();
            this.Tls_Example.SuspendLayout();
            this.Sts_Example.SuspendLayout();
            this.Tlp_Counter2.SuspendLayout();
            this.Grb_Counter2.SuspendLayout();
            this.Grb_Counter2Parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_IntegerCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_DecimalCount)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_Counter2Setup
            // 
            this.Grb_Counter2Setup.Controls.Add(this.Ppg_Counter2);
            this.Grb_Counter2Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Counter2Setup.Location = new System.Drawing.Point(3, 3);
            this.Grb_Counter2Setup.Name = "Grb_Counter2Setup";
            this.Grb_Counter2Setup.Size = new System.Drawing.Size(250, 461);
            this.Grb_Counter2Setup.TabIndex = 1;
            this.Grb_Counter2Setup.TabStop = false;
            this.Grb_Counter2Setup.Text = "Setup";
            // 
            // Ppg_Counter2
            // 
            this.Ppg_Counter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ppg_Counter2.Location = new System.Drawing.Point(3, 16);
            this.Ppg_Counter2.Name = "Ppg_Counter2";
            this.Ppg_Counter2.SelectedObject = this.Dvc2_Test;
            this.Ppg_Counter2.Size = new System.Drawing.Size(244, 442);
            this.Ppg_Counter2.TabIndex = 8;
            // 
            // Dvc2_Test
            // 
            this.Dvc2_Test.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvc2_Test.BackColor = System.Drawing.SystemColors.Control;
            this.Dvc2_Test.DateTimeStateView = ((MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews)(2));
            this.Dvc2_Test.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvc2_Test.IntegerDigit = 4;
            this.Dvc2_Test.Location = new System.Drawing.Point(6, 19);
            this.Dvc2_Test.Name = "Dvc2_Test";
            this.Dvc2_Test.Padding = new System.Windows.Forms.Padding(10);
            this.Dvc2_Test.Size = new System.Drawing.Size(355, 103);
            this.Dvc2_Test.TabIndex = 0;
            this.Dvc2_Test.Text = "DataValueCounter2Control";
            this.Dvc2_Test.Unit = "sec";
            this.Dvc2_Test.Value = 0D;
            this.Dvc2_Test.ValueDateTime = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // Tls_Example
            // 
            this.Tls_Example.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh,
            this.Tss_Refresh,
            this.Tss_Email,
            this.Tstb_Automatic});
            this.Tls_Example.Location = new System.Drawing.Point(0, 0);
            this.Tls_Example.Name = "Tls_Example";
            this.Tls_Example.Size = new System.Drawing.Size(834, 25);
            this.Tls_Example.TabIndex = 2;
            this.Tls_Example.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            this.Tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Refresh.Image")));
            this.Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Refresh.Name = "Tsb_Refresh";
            this.Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
            this.Tsb_Refresh.Text = "Refresh";
            this.Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
            // 
            // Tss_Refresh
            // 
            this.Tss_Refresh.Name = "Tss_Refresh";
            this.Tss_Refresh.Size = new System.Drawing.Size(6, 25);
            // 
            // Tss_Email
            // 
            this.Tss_Email.Name = "Tss_Email";
            this.Tss_Email.Size = new System.Drawing.Size(6, 25);
            // 
            // Tstb_Automatic
            // 
            this.Tstb_Automatic.Checked = true;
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
            this.Tstb_Automatic.OnCheckedChanged += new System.EventHandler(this.Tstb_Automatic_OnCheckedChanged);
            // 
            // Sts_Example
            // 
            this.Sts_Example.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_Automatic});
            this.Sts_Example.Location = new System.Drawing.Point(0, 492);
            this.Sts_Example.Name = "Sts_Example";
            this.Sts_Example.Size = new System.Drawing.Size(834, 23);
            this.Sts_Example.TabIndex = 3;
            this.Sts_Example.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Automatic
            // 
            this.Tssl_Automatic.Name = "Tssl_Automatic";
            this.Tssl_Automatic.Size = new System.Drawing.Size(63, 18);
            this.Tssl_Automatic.Text = "Automatic";
            // 
            // Tlp_Counter2
            // 
            this.Tlp_Counter2.ColumnCount = 3;
            this.Tlp_Counter2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 256F));
            this.Tlp_Counter2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Counter2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 205F));
            this.Tlp_Counter2.Controls.Add(this.Grb_Counter2Setup, 0, 0);
            this.Tlp_Counter2.Controls.Add(this.Grb_Counter2, 1, 0);
            this.Tlp_Counter2.Controls.Add(this.Grb_Counter2Parameters, 2, 0);
            this.Tlp_Counter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Counter2.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Counter2.Name = "Tlp_Counter2";
            this.Tlp_Counter2.RowCount = 1;
            this.Tlp_Counter2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Counter2.Size = new System.Drawing.Size(834, 467);
            this.Tlp_Counter2.TabIndex = 5;
            // 
            // Grb_Counter2
            // 
            this.Grb_Counter2.Controls.Add(this.Dvc2_Test);
            this.Grb_Counter2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Counter2.Location = new System.Drawing.Point(259, 3);
            this.Grb_Counter2.Name = "Grb_Counter2";
            this.Grb_Counter2.Size = new System.Drawing.Size(367, 461);
            this.Grb_Counter2.TabIndex = 2;
            this.Grb_Counter2.TabStop = false;
            this.Grb_Counter2.Text = "Counter2";
            // 
            // Grb_Counter2Parameters
            // 
            this.Grb_Counter2Parameters.Controls.Add(this.Cmb_DateTimeStateView);
            this.Grb_Counter2Parameters.Controls.Add(this.Lbl_TextPosition);
            this.Grb_Counter2Parameters.Controls.Add(this.Lbl_DateTimeState);
            this.Grb_Counter2Parameters.Controls.Add(this.Nud_IntegerCount);
            this.Grb_Counter2Parameters.Controls.Add(this.Lbl_IntegerCount);
            this.Grb_Counter2Parameters.Controls.Add(this.Cmb_TextPosition);
            this.Grb_Counter2Parameters.Controls.Add(this.Nud_DecimalCount);
            this.Grb_Counter2Parameters.Controls.Add(this.Lbl_DecimalCount);
            this.Grb_Counter2Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Counter2Parameters.Location = new System.Drawing.Point(632, 3);
            this.Grb_Counter2Parameters.Name = "Grb_Counter2Parameters";
            this.Grb_Counter2Parameters.Size = new System.Drawing.Size(199, 461);
            this.Grb_Counter2Parameters.TabIndex = 3;
            this.Grb_Counter2Parameters.TabStop = false;
            this.Grb_Counter2Parameters.Text = "Parameters";
            // 
            // Cmb_DateTimeStateView
            // 
            this.Cmb_DateTimeStateView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_DateTimeStateView.FormattingEnabled = true;
            this.Cmb_DateTimeStateView.Location = new System.Drawing.Point(94, 106);
            this.Cmb_DateTimeStateView.Name = "Cmb_DateTimeStateView";
            this.Cmb_DateTimeStateView.Size = new System.Drawing.Size(96, 21);
            this.Cmb_DateTimeStateView.TabIndex = 24;
            this.Cmb_DateTimeStateView.SelectedIndexChanged += new System.EventHandler(this.Cmb_DateTimeStateView_SelectedIndexChanged);
            // 
            // Lbl_TextPosition
            // 
            this.Lbl_TextPosition.AutoSize = true;
            this.Lbl_TextPosition.Location = new System.Drawing.Point(40, 31);
            this.Lbl_TextPosition.Name = "Lbl_TextPosition";
            this.Lbl_TextPosition.Size = new System.Drawing.Size(48, 13);
            this.Lbl_TextPosition.TabIndex = 22;
            this.Lbl_TextPosition.Text = "Text pos";
            // 
            // Lbl_DateTimeState
            // 
            this.Lbl_DateTimeState.AutoSize = true;
            this.Lbl_DateTimeState.Location = new System.Drawing.Point(7, 109);
            this.Lbl_DateTimeState.Name = "Lbl_DateTimeState";
            this.Lbl_DateTimeState.Size = new System.Drawing.Size(81, 13);
            this.Lbl_DateTimeState.TabIndex = 23;
            this.Lbl_DateTimeState.Text = "DateTime State";
            // 
            // Nud_IntegerCount
            // 
            this.Nud_IntegerCount.Location = new System.Drawing.Point(94, 55);
            this.Nud_IntegerCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.Nud_IntegerCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nud_IntegerCount.Name = "Nud_IntegerCount";
            this.Nud_IntegerCount.Size = new System.Drawing.Size(50, 20);
            this.Nud_IntegerCount.TabIndex = 2;
            this.Nud_IntegerCount.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.Nud_IntegerCount.ValueChanged += new System.EventHandler(this.Nud_IntegerCount_ValueChanged);
            // 
            // Lbl_IntegerCount
            // 
            this.Lbl_IntegerCount.AutoSize = true;
            this.Lbl_IntegerCount.Location = new System.Drawing.Point(20, 57);
            this.Lbl_IntegerCount.Name = "Lbl_IntegerCount";
            this.Lbl_IntegerCount.Size = new System.Drawing.Size(68, 13);
            this.Lbl_IntegerCount.TabIndex = 5;
            this.Lbl_IntegerCount.Text = "IntegerCount";
            // 
            // Cmb_TextPosition
            // 
            this.Cmb_TextPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_TextPosition.FormattingEnabled = true;
            this.Cmb_TextPosition.Location = new System.Drawing.Point(94, 28);
            this.Cmb_TextPosition.Name = "Cmb_TextPosition";
            this.Cmb_TextPosition.Size = new System.Drawing.Size(96, 21);
            this.Cmb_TextPosition.TabIndex = 21;
            this.Cmb_TextPosition.SelectedIndexChanged += new System.EventHandler(this.Cmb_TextPosition_SelectedIndexChanged);
            // 
            // Nud_DecimalCount
            // 
            this.Nud_DecimalCount.Location = new System.Drawing.Point(94, 81);
            this.Nud_DecimalCount.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.Nud_DecimalCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nud_DecimalCount.Name = "Nud_DecimalCount";
            this.Nud_DecimalCount.Size = new System.Drawing.Size(50, 20);
            this.Nud_DecimalCount.TabIndex = 6;
            this.Nud_DecimalCount.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.Nud_DecimalCount.ValueChanged += new System.EventHandler(this.Nud_DecimalCount_ValueChanged);
            // 
            // Lbl_DecimalCount
            // 
            this.Lbl_DecimalCount.AutoSize = true;
            this.Lbl_DecimalCount.Location = new System.Drawing.Point(15, 83);
            this.Lbl_DecimalCount.Name = "Lbl_DecimalCount";
            this.Lbl_DecimalCount.Size = new System.Drawing.Size(73, 13);
            this.Lbl_DecimalCount.TabIndex = 7;
            this.Lbl_DecimalCount.Text = "DecimalCount";
            // 
            // TestPM_ValueCounterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Counter2);
            this.Controls.Add(this.Sts_Example);
            this.Controls.Add(this.Tls_Example);
            this.Name = "TestPM_ValueCounterControl";
            this.Size = new System.Drawing.Size(834, 515);
            this.Grb_Counter2Setup.ResumeLayout(false);
            this.Tls_Example.ResumeLayout(false);
            this.Tls_Example.PerformLayout();
            this.Sts_Example.ResumeLayout(false);
            this.Sts_Example.PerformLayout();
            this.Tlp_Counter2.ResumeLayout(false);
            this.Grb_Counter2.ResumeLayout(false);
            this.Grb_Counter2Parameters.ResumeLayout(false);
            this.Grb_Counter2Parameters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_IntegerCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_DecimalCount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
