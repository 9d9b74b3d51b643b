using System.Windows.Forms;
using MiscLib.Components.ToolStripItems;
using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.DevicesTest.ComponentsTest.Controls
{
  partial class TestPM_ValueTextControl
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Component Designer generated code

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

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPM_ValueTextControl));
      this.ToolStripText2 = new System.Windows.Forms.ToolStrip();
      this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
      this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
      this.StatusText2 = new System.Windows.Forms.StatusStrip();
      this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tlp_Text2 = new System.Windows.Forms.TableLayoutPanel();
      this.Grb_Text2ParametersB = new System.Windows.Forms.GroupBox();
      this.Cmb_TextPosition2 = new System.Windows.Forms.ComboBox();
      this.Chb_DateTime2Collapsed = new System.Windows.Forms.CheckBox();
      this.Grb_Text2B = new System.Windows.Forms.GroupBox();
      this.Dvv_Value2 = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Grb_Text2SetupB = new System.Windows.Forms.GroupBox();
      this.Ppg_Text2B = new System.Windows.Forms.PropertyGrid();
      this.Grb_Text2A = new System.Windows.Forms.GroupBox();
      this.Dvv_Value1 = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Grb_Text2SetupA = new System.Windows.Forms.GroupBox();
      this.Ppg_Text2A = new System.Windows.Forms.PropertyGrid();
      this.Grb_Text2ParametersA = new System.Windows.Forms.GroupBox();
      this.Cmb_TextPosition1 = new System.Windows.Forms.ComboBox();
      this.Chb_DateTime1Collapsed = new System.Windows.Forms.CheckBox();
      this.Grb_SmallText = new System.Windows.Forms.GroupBox();
      this.Dvst_ValueView = new MiscLib.DataValue.Controls.DataValueSmallTextControl();
      this.Tss_Refresh = new System.Windows.Forms.ToolStripSeparator();
      this.Tsb_Restart = new System.Windows.Forms.ToolStripButton();
      this.ToolStripText2.SuspendLayout();
      this.StatusText2.SuspendLayout();
      this.Tlp_Text2.SuspendLayout();
      this.Grb_Text2ParametersB.SuspendLayout();
      this.Grb_Text2B.SuspendLayout();
      this.Grb_Text2SetupB.SuspendLayout();
      this.Grb_Text2A.SuspendLayout();
      this.Grb_Text2SetupA.SuspendLayout();
      this.Grb_Text2ParametersA.SuspendLayout();
      this.Grb_SmallText.SuspendLayout();
      this.SuspendLayout();
      // 
      // ToolStripText2
      // 
      this.ToolStripText2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh,
            this.Tstb_Automatic,
            this.Tss_Refresh,
            this.Tsb_Restart});
      this.ToolStripText2.Location = new System.Drawing.Point(0, 0);
      this.ToolStripText2.Name = "ToolStripText2";
      this.ToolStripText2.Size = new System.Drawing.Size(724, 25);
      this.ToolStripText2.TabIndex = 0;
      this.ToolStripText2.Text = "toolStrip1";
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
      // 
      // StatusText2
      // 
      this.StatusText2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
      this.StatusText2.Location = new System.Drawing.Point(0, 427);
      this.StatusText2.Name = "StatusText2";
      this.StatusText2.Size = new System.Drawing.Size(724, 22);
      this.StatusText2.TabIndex = 1;
      this.StatusText2.Text = "statusStrip1";
      // 
      // Tssl_UpdateDT
      // 
      this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
      this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
      this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
      this.Tssl_UpdateDT.Text = "UpdateDT";
      // 
      // Tlp_Text2
      // 
      this.Tlp_Text2.ColumnCount = 3;
      this.Tlp_Text2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 235F));
      this.Tlp_Text2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_Text2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 167F));
      this.Tlp_Text2.Controls.Add(this.Grb_Text2ParametersB, 2, 1);
      this.Tlp_Text2.Controls.Add(this.Grb_Text2B, 1, 1);
      this.Tlp_Text2.Controls.Add(this.Grb_Text2SetupB, 0, 1);
      this.Tlp_Text2.Controls.Add(this.Grb_Text2A, 1, 0);
      this.Tlp_Text2.Controls.Add(this.Grb_Text2SetupA, 0, 0);
      this.Tlp_Text2.Controls.Add(this.Grb_Text2ParametersA, 2, 0);
      this.Tlp_Text2.Controls.Add(this.Grb_SmallText, 1, 2);
      this.Tlp_Text2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tlp_Text2.Location = new System.Drawing.Point(0, 25);
      this.Tlp_Text2.Name = "Tlp_Text2";
      this.Tlp_Text2.RowCount = 3;
      this.Tlp_Text2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
      this.Tlp_Text2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
      this.Tlp_Text2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16F));
      this.Tlp_Text2.Size = new System.Drawing.Size(724, 402);
      this.Tlp_Text2.TabIndex = 2;
      // 
      // Grb_Text2ParametersB
      // 
      this.Grb_Text2ParametersB.Controls.Add(this.Cmb_TextPosition2);
      this.Grb_Text2ParametersB.Controls.Add(this.Chb_DateTime2Collapsed);
      this.Grb_Text2ParametersB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Text2ParametersB.Location = new System.Drawing.Point(560, 171);
      this.Grb_Text2ParametersB.Name = "Grb_Text2ParametersB";
      this.Grb_Text2ParametersB.Size = new System.Drawing.Size(161, 162);
      this.Grb_Text2ParametersB.TabIndex = 5;
      this.Grb_Text2ParametersB.TabStop = false;
      this.Grb_Text2ParametersB.Text = "Parameters";
      // 
      // Cmb_TextPosition2
      // 
      this.Cmb_TextPosition2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_TextPosition2.FormattingEnabled = true;
      this.Cmb_TextPosition2.Location = new System.Drawing.Point(6, 16);
      this.Cmb_TextPosition2.Name = "Cmb_TextPosition2";
      this.Cmb_TextPosition2.Size = new System.Drawing.Size(121, 21);
      this.Cmb_TextPosition2.TabIndex = 15;
      this.Cmb_TextPosition2.SelectedIndexChanged += new System.EventHandler(this.Cmb_TextPosition2_SelectedIndexChanged);
      // 
      // Chb_DateTime2Collapsed
      // 
      this.Chb_DateTime2Collapsed.AutoSize = true;
      this.Chb_DateTime2Collapsed.Location = new System.Drawing.Point(6, 42);
      this.Chb_DateTime2Collapsed.Name = "Chb_DateTime2Collapsed";
      this.Chb_DateTime2Collapsed.Size = new System.Drawing.Size(78, 17);
      this.Chb_DateTime2Collapsed.TabIndex = 14;
      this.Chb_DateTime2Collapsed.Text = "DateTime2";
      this.Chb_DateTime2Collapsed.UseVisualStyleBackColor = true;
      this.Chb_DateTime2Collapsed.CheckedChanged += new System.EventHandler(this.Chb_DateTime2Collapsed_CheckedChanged);
      // 
      // Grb_Text2B
      // 
      this.Grb_Text2B.Controls.Add(this.Dvv_Value2);
      this.Grb_Text2B.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Text2B.Location = new System.Drawing.Point(238, 171);
      this.Grb_Text2B.Name = "Grb_Text2B";
      this.Grb_Text2B.Size = new System.Drawing.Size(316, 162);
      this.Grb_Text2B.TabIndex = 4;
      this.Grb_Text2B.TabStop = false;
      this.Grb_Text2B.Text = "Text2";
      // 
      // Dvv_Value2
      // 
      this.Dvv_Value2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Dvv_Value2.Format = null;
      this.Dvv_Value2.Location = new System.Drawing.Point(6, 19);
      this.Dvv_Value2.MinimumSize = new System.Drawing.Size(64, 48);
      this.Dvv_Value2.Name = "Dvv_Value2";
      this.Dvv_Value2.Size = new System.Drawing.Size(304, 96);
      this.Dvv_Value2.StateStr = null;
      this.Dvv_Value2.TabIndex = 9;
      this.Dvv_Value2.Text = "Text2";
      this.Dvv_Value2.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Left;
      this.Dvv_Value2.ValueBackColor = System.Drawing.SystemColors.Control;
      this.Dvv_Value2.ValueDateTime = new System.DateTime(((long)(0)));
      // 
      // Grb_Text2SetupB
      // 
      this.Grb_Text2SetupB.Controls.Add(this.Ppg_Text2B);
      this.Grb_Text2SetupB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Text2SetupB.Location = new System.Drawing.Point(3, 171);
      this.Grb_Text2SetupB.Name = "Grb_Text2SetupB";
      this.Grb_Text2SetupB.Size = new System.Drawing.Size(229, 162);
      this.Grb_Text2SetupB.TabIndex = 3;
      this.Grb_Text2SetupB.TabStop = false;
      this.Grb_Text2SetupB.Text = "Setup";
      // 
      // Ppg_Text2B
      // 
      this.Ppg_Text2B.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ppg_Text2B.Location = new System.Drawing.Point(3, 16);
      this.Ppg_Text2B.Name = "Ppg_Text2B";
      this.Ppg_Text2B.SelectedObject = this.Dvv_Value2;
      this.Ppg_Text2B.Size = new System.Drawing.Size(223, 143);
      this.Ppg_Text2B.TabIndex = 0;
      // 
      // Grb_Text2A
      // 
      this.Grb_Text2A.Controls.Add(this.Dvv_Value1);
      this.Grb_Text2A.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Text2A.Location = new System.Drawing.Point(238, 3);
      this.Grb_Text2A.Name = "Grb_Text2A";
      this.Grb_Text2A.Size = new System.Drawing.Size(316, 162);
      this.Grb_Text2A.TabIndex = 0;
      this.Grb_Text2A.TabStop = false;
      this.Grb_Text2A.Text = "Text2";
      // 
      // Dvv_Value1
      // 
      this.Dvv_Value1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Dvv_Value1.Format = null;
      this.Dvv_Value1.Location = new System.Drawing.Point(6, 19);
      this.Dvv_Value1.MinimumSize = new System.Drawing.Size(64, 48);
      this.Dvv_Value1.Name = "Dvv_Value1";
      this.Dvv_Value1.Size = new System.Drawing.Size(304, 99);
      this.Dvv_Value1.StateStr = null;
      this.Dvv_Value1.TabIndex = 10;
      this.Dvv_Value1.Text = "Text2";
      this.Dvv_Value1.ValueBackColor = System.Drawing.SystemColors.Control;
      this.Dvv_Value1.ValueDateTime = new System.DateTime(((long)(0)));
      // 
      // Grb_Text2SetupA
      // 
      this.Grb_Text2SetupA.Controls.Add(this.Ppg_Text2A);
      this.Grb_Text2SetupA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Text2SetupA.Location = new System.Drawing.Point(3, 3);
      this.Grb_Text2SetupA.Name = "Grb_Text2SetupA";
      this.Grb_Text2SetupA.Size = new System.Drawing.Size(229, 162);
      this.Grb_Text2SetupA.TabIndex = 1;
      this.Grb_Text2SetupA.TabStop = false;
      this.Grb_Text2SetupA.Text = "Setup";
      // 
      // Ppg_Text2A
      // 
      this.Ppg_Text2A.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Ppg_Text2A.Location = new System.Drawing.Point(3, 16);
      this.Ppg_Text2A.Name = "Ppg_Text2A";
      this.Ppg_Text2A.SelectedObject = this.Dvv_Value1;
      this.Ppg_Text2A.Size = new System.Drawing.Size(223, 143);
      this.Ppg_Text2A.TabIndex = 0;
      // 
      // Grb_Text2ParametersA
      // 
      this.Grb_Text2ParametersA.Controls.Add(this.Cmb_TextPosition1);
      this.Grb_Text2ParametersA.Controls.Add(this.Chb_DateTime1Collapsed);
      this.Grb_Text2ParametersA.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Text2ParametersA.Location = new System.Drawing.Point(560, 3);
      this.Grb_Text2ParametersA.Name = "Grb_Text2ParametersA";
      this.Grb_Text2ParametersA.Size = new System.Drawing.Size(161, 162);
      this.Grb_Text2ParametersA.TabIndex = 2;
      this.Grb_Text2ParametersA.TabStop = false;
      this.Grb_Text2ParametersA.Text = "Parameters";
      // 
      // Cmb_TextPosition1
      // 
      this.Cmb_TextPosition1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_TextPosition1.FormattingEnabled = true;
      this.Cmb_TextPosition1.Location = new System.Drawing.Point(6, 16);
      this.Cmb_TextPosition1.Name = "Cmb_TextPosition1";
      this.Cmb_TextPosition1.Size = new System.Drawing.Size(121, 21);
      this.Cmb_TextPosition1.TabIndex = 13;
      this.Cmb_TextPosition1.SelectedIndexChanged += new System.EventHandler(this.Cmb_TextPosition1_SelectedIndexChanged);
      // 
      // Chb_DateTime1Collapsed
      // 
      this.Chb_DateTime1Collapsed.AutoSize = true;
      this.Chb_DateTime1Collapsed.Location = new System.Drawing.Point(6, 44);
      this.Chb_DateTime1Collapsed.Name = "Chb_DateTime1Collapsed";
      this.Chb_DateTime1Collapsed.Size = new System.Drawing.Size(78, 17);
      this.Chb_DateTime1Collapsed.TabIndex = 12;
      this.Chb_DateTime1Collapsed.Text = "DateTime1";
      this.Chb_DateTime1Collapsed.UseVisualStyleBackColor = true;
      this.Chb_DateTime1Collapsed.CheckedChanged += new System.EventHandler(this.Chb_DateTime1Collapsed_CheckedChanged);
      // 
      // Grb_SmallText
      // 
      this.Grb_SmallText.Controls.Add(this.Dvst_ValueView);
      this.Grb_SmallText.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_SmallText.Location = new System.Drawing.Point(238, 339);
      this.Grb_SmallText.Name = "Grb_SmallText";
      this.Grb_SmallText.Size = new System.Drawing.Size(316, 60);
      this.Grb_SmallText.TabIndex = 6;
      this.Grb_SmallText.TabStop = false;
      this.Grb_SmallText.Text = "SmallText";
      // 
      // Dvst_ValueView
      // 
      this.Dvst_ValueView.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvst_ValueView.Format = "0.000";
      this.Dvst_ValueView.Location = new System.Drawing.Point(3, 16);
      this.Dvst_ValueView.Name = "Dvst_ValueView";
      this.Dvst_ValueView.Padding = new System.Windows.Forms.Padding(2);
      this.Dvst_ValueView.Size = new System.Drawing.Size(310, 41);
      this.Dvst_ValueView.TabIndex = 0;
      this.Dvst_ValueView.Text = "SmallText";
      this.Dvst_ValueView.Unit = "V";
      this.Dvst_ValueView.ValueBackColor = System.Drawing.SystemColors.Control;
      this.Dvst_ValueView.ValueDateTime = new System.DateTime(((long)(0)));
      // 
      // Tss_Refresh
      // 
      this.Tss_Refresh.Name = "Tss_Refresh";
      this.Tss_Refresh.Size = new System.Drawing.Size(6, 25);
      // 
      // Tsb_Restart
      // 
      this.Tsb_Restart.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Restart.Image")));
      this.Tsb_Restart.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_Restart.Name = "Tsb_Restart";
      this.Tsb_Restart.Size = new System.Drawing.Size(63, 22);
      this.Tsb_Restart.Text = "Restart";
      this.Tsb_Restart.Click += new System.EventHandler(this.Tsb_Restart_Click);
      // 
      // TestPM_ValueTextControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Text2);
      this.Controls.Add(this.StatusText2);
      this.Controls.Add(this.ToolStripText2);
      this.Name = "TestPM_ValueTextControl";
      this.Size = new System.Drawing.Size(724, 449);
      this.ToolStripText2.ResumeLayout(false);
      this.ToolStripText2.PerformLayout();
      this.StatusText2.ResumeLayout(false);
      this.StatusText2.PerformLayout();
      this.Tlp_Text2.ResumeLayout(false);
      this.Grb_Text2ParametersB.ResumeLayout(false);
      this.Grb_Text2ParametersB.PerformLayout();
      this.Grb_Text2B.ResumeLayout(false);
      this.Grb_Text2SetupB.ResumeLayout(false);
      this.Grb_Text2A.ResumeLayout(false);
      this.Grb_Text2SetupA.ResumeLayout(false);
      this.Grb_Text2ParametersA.ResumeLayout(false);
      this.Grb_Text2ParametersA.PerformLayout();
      this.Grb_SmallText.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private ToolStrip ToolStripText2;
    private StatusStrip StatusText2;
    private TableLayoutPanel Tlp_Text2;
    private GroupBox Grb_Text2A;
    private GroupBox Grb_Text2ParametersA;
    private CheckBox Chb_DateTime2Collapsed;
    private CheckBox Chb_DateTime1Collapsed;
    private DataValueText2Control Dvv_Value2;
    private DataValueText2Control Dvv_Value1;
    private GroupBox Grb_Text2SetupA;
    private PropertyGrid Ppg_Text2A;
    private GroupBox Grb_Text2ParametersB;
    private GroupBox Grb_Text2B;
    private GroupBox Grb_Text2SetupB;
    private PropertyGrid Ppg_Text2B;
    private ToolStripStatusLabel Tssl_UpdateDT;
    private ComboBox Cmb_TextPosition1;
    private ComboBox Cmb_TextPosition2;
    private ToolStripButton Tsb_Refresh;
    private GroupBox Grb_SmallText;
    private DataValueSmallTextControl Dvst_ValueView;
    private ToolStripTimerButton Tstb_Automatic;
    private ToolStripSeparator Tss_Refresh;
    private ToolStripButton Tsb_Restart;
  }
}
