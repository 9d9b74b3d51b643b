namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
  partial class EVRIVIK2770_TesterControl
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2770_TesterControl));
      this.Tsp_Tester = new System.Windows.Forms.ToolStrip();
      this.Tscb_MeasureType = new System.Windows.Forms.ToolStripComboBox();
      this.Tsb_TesterInit = new System.Windows.Forms.ToolStripButton();
      this.Tsb_TesterStart = new System.Windows.Forms.ToolStripButton();
      this.Tsb_TesterStop = new System.Windows.Forms.ToolStripButton();
      this.Tsb_TesterSetup = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.Tsb_TesterSave = new System.Windows.Forms.ToolStripButton();
      this.Tsb_TesterOpen = new System.Windows.Forms.ToolStripButton();
      this.Dgv_Tester = new System.Windows.Forms.DataGridView();
      this.TestID = new MiscLib.DataGridView.DataGridViewImageTextBoxColumn();
      this.TestCaption = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TestValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.TestResult = new MiscLib.DataGridView.DataGridViewImageTextBoxColumn();
      this.Iml_State = new System.Windows.Forms.ImageList(this.components);
      this.Sts_Tester = new System.Windows.Forms.StatusStrip();
      this.Tssl_ConfigFileName = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_TestState = new System.Windows.Forms.ToolStripStatusLabel();
      this.Btn_TestResult = new System.Windows.Forms.Button();
      this.Tsl_Measure = new System.Windows.Forms.ToolStripLabel();
      this.Tsp_Tester.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Dgv_Tester)).BeginInit();
      this.Sts_Tester.SuspendLayout();
      this.SuspendLayout();
      // 
      // Tsp_Tester
      // 
      this.Tsp_Tester.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsl_Measure,
            this.Tscb_MeasureType,
            this.Tsb_TesterInit,
            this.Tsb_TesterStart,
            this.Tsb_TesterStop,
            this.Tsb_TesterSetup,
            this.toolStripSeparator1,
            this.Tsb_TesterSave,
            this.Tsb_TesterOpen});
      this.Tsp_Tester.Location = new System.Drawing.Point(0, 0);
      this.Tsp_Tester.Name = "Tsp_Tester";
      this.Tsp_Tester.Size = new System.Drawing.Size(770, 25);
      this.Tsp_Tester.TabIndex = 0;
      this.Tsp_Tester.Text = "toolStrip1";
      // 
      // Tscb_MeasureType
      // 
      this.Tscb_MeasureType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Tscb_MeasureType.Name = "Tscb_MeasureType";
      this.Tscb_MeasureType.Size = new System.Drawing.Size(75, 25);
      this.Tscb_MeasureType.SelectedIndexChanged += new System.EventHandler(this.Tscb_MeasureType_SelectedIndexChanged);
      // 
      // Tsb_TesterInit
      // 
      this.Tsb_TesterInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterInit.Image")));
      this.Tsb_TesterInit.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_TesterInit.Name = "Tsb_TesterInit";
      this.Tsb_TesterInit.Size = new System.Drawing.Size(77, 22);
      this.Tsb_TesterInit.Text = "Tester Init";
      this.Tsb_TesterInit.Click += new System.EventHandler(this.Tsb_TesterInit_Click);
      // 
      // Tsb_TesterStart
      // 
      this.Tsb_TesterStart.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterStart.Image")));
      this.Tsb_TesterStart.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_TesterStart.Name = "Tsb_TesterStart";
      this.Tsb_TesterStart.Size = new System.Drawing.Size(84, 22);
      this.Tsb_TesterStart.Text = "Tester Start";
      this.Tsb_TesterStart.Click += new System.EventHandler(this.Tsb_TesterStart_Click);
      // 
      // Tsb_TesterStop
      // 
      this.Tsb_TesterStop.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterStop.Image")));
      this.Tsb_TesterStop.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_TesterStop.Name = "Tsb_TesterStop";
      this.Tsb_TesterStop.Size = new System.Drawing.Size(84, 22);
      this.Tsb_TesterStop.Text = "Tester Stop";
      this.Tsb_TesterStop.Click += new System.EventHandler(this.Tsb_TesterStop_Click);
      // 
      // Tsb_TesterSetup
      // 
      this.Tsb_TesterSetup.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterSetup.Image")));
      this.Tsb_TesterSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_TesterSetup.Name = "Tsb_TesterSetup";
      this.Tsb_TesterSetup.Size = new System.Drawing.Size(90, 22);
      this.Tsb_TesterSetup.Text = "Tester Setup";
      this.Tsb_TesterSetup.Click += new System.EventHandler(this.Tsb_TesterSetup_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // Tsb_TesterSave
      // 
      this.Tsb_TesterSave.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterSave.Image")));
      this.Tsb_TesterSave.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_TesterSave.Name = "Tsb_TesterSave";
      this.Tsb_TesterSave.Size = new System.Drawing.Size(51, 22);
      this.Tsb_TesterSave.Text = "Save";
      this.Tsb_TesterSave.Click += new System.EventHandler(this.Tsb_TesterSave_Click);
      // 
      // Tsb_TesterOpen
      // 
      this.Tsb_TesterOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_TesterOpen.Image")));
      this.Tsb_TesterOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_TesterOpen.Name = "Tsb_TesterOpen";
      this.Tsb_TesterOpen.Size = new System.Drawing.Size(56, 22);
      this.Tsb_TesterOpen.Text = "Open";
      this.Tsb_TesterOpen.Click += new System.EventHandler(this.Tsb_TesterOpen_Click);
      // 
      // Dgv_Tester
      // 
      this.Dgv_Tester.AllowUserToAddRows = false;
      this.Dgv_Tester.AllowUserToDeleteRows = false;
      this.Dgv_Tester.AllowUserToResizeRows = false;
      this.Dgv_Tester.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Dgv_Tester.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.Dgv_Tester.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TestID,
            this.TestCaption,
            this.TestValue,
            this.TestResult});
      this.Dgv_Tester.Location = new System.Drawing.Point(3, 28);
      this.Dgv_Tester.Name = "Dgv_Tester";
      this.Dgv_Tester.ReadOnly = true;
      this.Dgv_Tester.Size = new System.Drawing.Size(764, 371);
      this.Dgv_Tester.TabIndex = 1;
      // 
      // TestID
      // 
      this.TestID.HeaderText = "ID";
      this.TestID.Image = null;
      this.TestID.Name = "TestID";
      this.TestID.ReadOnly = true;
      this.TestID.Width = 40;
      // 
      // TestCaption
      // 
      this.TestCaption.HeaderText = "Test";
      this.TestCaption.Name = "TestCaption";
      this.TestCaption.ReadOnly = true;
      this.TestCaption.Width = 256;
      // 
      // TestValue
      // 
      this.TestValue.HeaderText = "Value";
      this.TestValue.Name = "TestValue";
      this.TestValue.ReadOnly = true;
      this.TestValue.Width = 160;
      // 
      // TestResult
      // 
      this.TestResult.HeaderText = "Result";
      this.TestResult.Image = null;
      this.TestResult.Name = "TestResult";
      this.TestResult.ReadOnly = true;
      this.TestResult.Width = 160;
      // 
      // Iml_State
      // 
      this.Iml_State.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_State.ImageStream")));
      this.Iml_State.TransparentColor = System.Drawing.Color.Transparent;
      this.Iml_State.Images.SetKeyName(0, "StateError.png");
      this.Iml_State.Images.SetKeyName(1, "StateInformation.png");
      this.Iml_State.Images.SetKeyName(2, "StateNew.png");
      this.Iml_State.Images.SetKeyName(3, "StateNone.png");
      this.Iml_State.Images.SetKeyName(4, "StateOk.png");
      this.Iml_State.Images.SetKeyName(5, "StateRefresh.png");
      this.Iml_State.Images.SetKeyName(6, "StateStart.png");
      this.Iml_State.Images.SetKeyName(7, "StateStop.png");
      this.Iml_State.Images.SetKeyName(8, "StateWait.png");
      this.Iml_State.Images.SetKeyName(9, "StateWarning.png");
      // 
      // Sts_Tester
      // 
      this.Sts_Tester.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_ConfigFileName,
            this.Tssl_TestState});
      this.Sts_Tester.Location = new System.Drawing.Point(0, 478);
      this.Sts_Tester.Name = "Sts_Tester";
      this.Sts_Tester.Size = new System.Drawing.Size(770, 22);
      this.Sts_Tester.TabIndex = 6;
      this.Sts_Tester.Text = "statusStrip1";
      // 
      // Tssl_ConfigFileName
      // 
      this.Tssl_ConfigFileName.Name = "Tssl_ConfigFileName";
      this.Tssl_ConfigFileName.Size = new System.Drawing.Size(43, 17);
      this.Tssl_ConfigFileName.Text = "Config";
      // 
      // Tssl_TestState
      // 
      this.Tssl_TestState.Name = "Tssl_TestState";
      this.Tssl_TestState.Size = new System.Drawing.Size(33, 17);
      this.Tssl_TestState.Text = "State";
      // 
      // Btn_TestResult
      // 
      this.Btn_TestResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_TestResult.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      this.Btn_TestResult.Location = new System.Drawing.Point(3, 405);
      this.Btn_TestResult.Name = "Btn_TestResult";
      this.Btn_TestResult.Size = new System.Drawing.Size(764, 70);
      this.Btn_TestResult.TabIndex = 7;
      this.Btn_TestResult.Text = "Test Start";
      this.Btn_TestResult.UseVisualStyleBackColor = true;
      this.Btn_TestResult.Click += new System.EventHandler(this.Btn_TestResult_Click);
      // 
      // Tsl_Measure
      // 
      this.Tsl_Measure.Name = "Tsl_Measure";
      this.Tsl_Measure.Size = new System.Drawing.Size(50, 22);
      this.Tsl_Measure.Text = "Meranie";
      // 
      // EVRIVIK2770_TesterControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Btn_TestResult);
      this.Controls.Add(this.Sts_Tester);
      this.Controls.Add(this.Dgv_Tester);
      this.Controls.Add(this.Tsp_Tester);
      this.Name = "EVRIVIK2770_TesterControl";
      this.Size = new System.Drawing.Size(770, 500);
      this.Tsp_Tester.ResumeLayout(false);
      this.Tsp_Tester.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Dgv_Tester)).EndInit();
      this.Sts_Tester.ResumeLayout(false);
      this.Sts_Tester.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ToolStrip Tsp_Tester;
    private System.Windows.Forms.ToolStripButton Tsb_TesterStart;
    private System.Windows.Forms.ToolStripButton Tsb_TesterStop;
    private System.Windows.Forms.ToolStripButton Tsb_TesterSetup;
    private System.Windows.Forms.ToolStripButton Tsb_TesterInit;
    private System.Windows.Forms.DataGridView Dgv_Tester;
    private System.Windows.Forms.ImageList Iml_State;
    private System.Windows.Forms.StatusStrip Sts_Tester;
    private System.Windows.Forms.Button Btn_TestResult;
    private MiscLib.DataGridView.DataGridViewImageTextBoxColumn TestID;
    private System.Windows.Forms.DataGridViewTextBoxColumn TestCaption;
    private System.Windows.Forms.DataGridViewTextBoxColumn TestValue;
    private MiscLib.DataGridView.DataGridViewImageTextBoxColumn TestResult;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_TestState;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton Tsb_TesterSave;
    private System.Windows.Forms.ToolStripButton Tsb_TesterOpen;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_ConfigFileName;
    private System.Windows.Forms.ToolStripComboBox Tscb_MeasureType;
    private System.Windows.Forms.ToolStripLabel Tsl_Measure;
  }
}
