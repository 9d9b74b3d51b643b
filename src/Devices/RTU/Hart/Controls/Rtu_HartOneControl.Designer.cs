namespace CommunicLib.Devices.RTU.Hart.Controls
{
    partial class Rtu_HartOneControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu_HartOneControl));
            this.Sts_Monitor = new System.Windows.Forms.StatusStrip();
            this.Cms_Status = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.Cms_Status_Item_StatClear = new System.Windows.Forms.ToolStripMenuItem();
            this.Tssl_LastReadDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_SndCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_RcvCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_Perc = new System.Windows.Forms.ToolStripStatusLabel();
            this.Grb_OneOption = new System.Windows.Forms.GroupBox();
            this.Txb_Option = new System.Windows.Forms.TextBox();
            this.Btn_Option_Write = new System.Windows.Forms.Button();
            this.Chb_Enabled = new System.Windows.Forms.CheckBox();
            this.Grb_OneMonitor = new System.Windows.Forms.GroupBox();
            this.Pic_State = new System.Windows.Forms.PictureBox();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Txb_State = new System.Windows.Forms.TextBox();
            this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
            this.Iml_State = new System.Windows.Forms.ImageList(this.components);
            this.Tls_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_SetupRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tss_MonitorRead = new System.Windows.Forms.ToolStripSeparator();
            this.Tlp_Setup = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_CommParam = new System.Windows.Forms.GroupBox();
            this.Btn_CommParam_Write = new System.Windows.Forms.Button();
            this.Txb_CommParam = new System.Windows.Forms.TextBox();
            this.Txb_CommRetry = new System.Windows.Forms.TextBox();
            this.Txb_CommAddr = new System.Windows.Forms.TextBox();
            this.Lbl_CommRetry = new System.Windows.Forms.Label();
            this.Lbl_CommAddr = new System.Windows.Forms.Label();
            this.Dvg_ValuePrimary = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.ValueChartView = new MiscLib.DataChart.DataChartControl();
            this.Dvg_ValueSecondary = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Pan_State = new System.Windows.Forms.Panel();
            this.Sts_Monitor.SuspendLayout();
            this.Cms_Status.SuspendLayout();
            this.Grb_OneOption.SuspendLayout();
            this.Grb_OneMonitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_State)).BeginInit();
            this.Tlp_Monitor.SuspendLayout();
            this.Tls_Main.SuspendLayout();
            this.Tlp_Setup.SuspendLayout();
            this.Grb_CommParam.SuspendLayout();
            this.Pan_State.SuspendLayout();
            this.SuspendLayout();
            // 
            // Sts_Monitor
            // 
            this.Sts_Monitor.ContextMenuStrip = this.Cms_Status;
            this.Sts_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_LastReadDT,
            this.Tssl_SndCount,
            this.Tssl_RcvCount,
            this.Tssl_Perc});
            this.Sts_Monitor.Location = new System.Drawing.Point(0, 499);
            this.Sts_Monitor.Name = "Sts_Monitor";
            this.Sts_Monitor.Size = new System.Drawing.Size(582, 22);
            this.Sts_Monitor.TabIndex = 52;
            this.Sts_Monitor.Text = "statusStrip1";
            // 
            // Cms_Status
            // 
            this.Cms_Status.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Cms_Status_Item_StatClear});
            this.Cms_Status.Name = "Cms_Status";
            this.Cms_Status.Size = new System.Drawing.Size(125, 26);
            // 
            // Cms_Status_Item_StatClear
            // 
            this.Cms_Status_Item_StatClear.Name = "Cms_Status_Item_StatClear";
            this.Cms_Status_Item_StatClear.Size = new System.Drawing.Size(124, 22);
            this.Cms_Status_Item_StatClear.Text = "Stat Clear";
            this.Cms_Status_Item_StatClear.Click += new System.EventHandler(this.Cms_Status_Item_StatClear_Click);
            // 
            // Tssl_LastReadDT
            // 
            this.Tssl_LastReadDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_LastReadDT.Image")));
            this.Tssl_LastReadDT.Name = "Tssl_LastReadDT";
            this.Tssl_LastReadDT.Size = new System.Drawing.Size(83, 17);
            this.Tssl_LastReadDT.Text = "LastReadDT";
            // 
            // Tssl_SndCount
            // 
            this.Tssl_SndCount.Name = "Tssl_SndCount";
            this.Tssl_SndCount.Size = new System.Drawing.Size(60, 17);
            this.Tssl_SndCount.Text = "SndCount";
            // 
            // Tssl_RcvCount
            // 
            this.Tssl_RcvCount.Name = "Tssl_RcvCount";
            this.Tssl_RcvCount.Size = new System.Drawing.Size(59, 17);
            this.Tssl_RcvCount.Text = "RcvCount";
            // 
            // Tssl_Perc
            // 
            this.Tssl_Perc.Name = "Tssl_Perc";
            this.Tssl_Perc.Size = new System.Drawing.Size(30, 17);
            this.Tssl_Perc.Text = "Perc";
            // 
            // Grb_OneOption
            // 
            this.Grb_OneOption.Controls.Add(this.Txb_Option);
            this.Grb_OneOption.Controls.Add(this.Btn_Option_Write);
            this.Grb_OneOption.Controls.Add(this.Chb_Enabled);
            this.Grb_OneOption.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_OneOption.Location = new System.Drawing.Point(3, 3);
            this.Grb_OneOption.Name = "Grb_OneOption";
            this.Grb_OneOption.Size = new System.Drawing.Size(282, 72);
            this.Grb_OneOption.TabIndex = 53;
            this.Grb_OneOption.TabStop = false;
            this.Grb_OneOption.Text = "Option";
            // 
            // Txb_Option
            // 
            this.Txb_Option.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Option.Location = new System.Drawing.Point(218, 15);
            this.Txb_Option.Name = "Txb_Option";
            this.Txb_Option.Size = new System.Drawing.Size(58, 20);
            this.Txb_Option.TabIndex = 6;
            this.Txb_Option.Text = "???";
            // 
            // Btn_Option_Write
            // 
            this.Btn_Option_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Option_Write.Location = new System.Drawing.Point(218, 41);
            this.Btn_Option_Write.Name = "Btn_Option_Write";
            this.Btn_Option_Write.Size = new System.Drawing.Size(58, 25);
            this.Btn_Option_Write.TabIndex = 3;
            this.Btn_Option_Write.Text = "Write";
            this.Btn_Option_Write.UseVisualStyleBackColor = true;
            this.Btn_Option_Write.Click += new System.EventHandler(this.Btn_Option_Write_Click);
            // 
            // Chb_Enabled
            // 
            this.Chb_Enabled.AutoSize = true;
            this.Chb_Enabled.Location = new System.Drawing.Point(6, 21);
            this.Chb_Enabled.Name = "Chb_Enabled";
            this.Chb_Enabled.Size = new System.Drawing.Size(65, 17);
            this.Chb_Enabled.TabIndex = 0;
            this.Chb_Enabled.Text = "Enabled";
            this.Chb_Enabled.UseVisualStyleBackColor = true;
            // 
            // Grb_OneMonitor
            // 
            this.Grb_OneMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_OneMonitor.Controls.Add(this.Tlp_Monitor);
            this.Grb_OneMonitor.Location = new System.Drawing.Point(3, 112);
            this.Grb_OneMonitor.Name = "Grb_OneMonitor";
            this.Grb_OneMonitor.Size = new System.Drawing.Size(576, 384);
            this.Grb_OneMonitor.TabIndex = 54;
            this.Grb_OneMonitor.TabStop = false;
            this.Grb_OneMonitor.Text = "Monitor";
            // 
            // Pic_State
            // 
            this.Pic_State.Location = new System.Drawing.Point(7, 8);
            this.Pic_State.Name = "Pic_State";
            this.Pic_State.Size = new System.Drawing.Size(20, 20);
            this.Pic_State.TabIndex = 47;
            this.Pic_State.TabStop = false;
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new System.Drawing.Point(33, 11);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(32, 13);
            this.Lbl_State.TabIndex = 46;
            this.Lbl_State.Text = "State";
            // 
            // Txb_State
            // 
            this.Txb_State.Location = new System.Drawing.Point(71, 8);
            this.Txb_State.Name = "Txb_State";
            this.Txb_State.Size = new System.Drawing.Size(64, 20);
            this.Txb_State.TabIndex = 45;
            // 
            // Tlp_Monitor
            // 
            this.Tlp_Monitor.ColumnCount = 3;
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.Tlp_Monitor.Controls.Add(this.Dvg_ValuePrimary, 1, 0);
            this.Tlp_Monitor.Controls.Add(this.ValueChartView, 0, 1);
            this.Tlp_Monitor.Controls.Add(this.Dvg_ValueSecondary, 2, 0);
            this.Tlp_Monitor.Controls.Add(this.Pan_State, 0, 0);
            this.Tlp_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Monitor.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Monitor.Name = "Tlp_Monitor";
            this.Tlp_Monitor.RowCount = 2;
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Monitor.Size = new System.Drawing.Size(570, 365);
            this.Tlp_Monitor.TabIndex = 44;
            // 
            // Iml_State
            // 
            this.Iml_State.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_State.ImageStream")));
            this.Iml_State.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_State.Images.SetKeyName(0, "StateError");
            this.Iml_State.Images.SetKeyName(1, "stateinformation.png");
            this.Iml_State.Images.SetKeyName(2, "StateNew.png");
            this.Iml_State.Images.SetKeyName(3, "StateNone");
            this.Iml_State.Images.SetKeyName(4, "StateOk");
            this.Iml_State.Images.SetKeyName(5, "StateRefresh");
            this.Iml_State.Images.SetKeyName(6, "StateStart");
            this.Iml_State.Images.SetKeyName(7, "statestop.png");
            this.Iml_State.Images.SetKeyName(8, "statewait.png");
            this.Iml_State.Images.SetKeyName(9, "statewarning.png");
            // 
            // Tls_Main
            // 
            this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SetupRead,
            this.Tsb_MonitorRead,
            this.Tss_MonitorRead});
            this.Tls_Main.Location = new System.Drawing.Point(0, 0);
            this.Tls_Main.Name = "Tls_Main";
            this.Tls_Main.Size = new System.Drawing.Size(582, 25);
            this.Tls_Main.TabIndex = 55;
            this.Tls_Main.Text = "toolStrip1";
            // 
            // Tsb_SetupRead
            // 
            this.Tsb_SetupRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SetupRead.Image")));
            this.Tsb_SetupRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SetupRead.Name = "Tsb_SetupRead";
            this.Tsb_SetupRead.Size = new System.Drawing.Size(86, 22);
            this.Tsb_SetupRead.Text = "Setup Read";
            this.Tsb_SetupRead.Click += new System.EventHandler(this.Tsb_SetupRead_Click);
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
            // Tss_MonitorRead
            // 
            this.Tss_MonitorRead.Name = "Tss_MonitorRead";
            this.Tss_MonitorRead.Size = new System.Drawing.Size(6, 25);
            // 
            // Tlp_Setup
            // 
            this.Tlp_Setup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tlp_Setup.ColumnCount = 2;
            this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Setup.Controls.Add(this.Grb_CommParam, 0, 0);
            this.Tlp_Setup.Controls.Add(this.Grb_OneOption, 0, 0);
            this.Tlp_Setup.Location = new System.Drawing.Point(3, 28);
            this.Tlp_Setup.Name = "Tlp_Setup";
            this.Tlp_Setup.RowCount = 1;
            this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Setup.Size = new System.Drawing.Size(576, 78);
            this.Tlp_Setup.TabIndex = 56;
            // 
            // Grb_CommParam
            // 
            this.Grb_CommParam.Controls.Add(this.Btn_CommParam_Write);
            this.Grb_CommParam.Controls.Add(this.Txb_CommParam);
            this.Grb_CommParam.Controls.Add(this.Txb_CommRetry);
            this.Grb_CommParam.Controls.Add(this.Txb_CommAddr);
            this.Grb_CommParam.Controls.Add(this.Lbl_CommRetry);
            this.Grb_CommParam.Controls.Add(this.Lbl_CommAddr);
            this.Grb_CommParam.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_CommParam.Location = new System.Drawing.Point(291, 3);
            this.Grb_CommParam.Name = "Grb_CommParam";
            this.Grb_CommParam.Size = new System.Drawing.Size(282, 72);
            this.Grb_CommParam.TabIndex = 54;
            this.Grb_CommParam.TabStop = false;
            this.Grb_CommParam.Text = "Comm Param";
            // 
            // Btn_CommParam_Write
            // 
            this.Btn_CommParam_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_CommParam_Write.Location = new System.Drawing.Point(218, 41);
            this.Btn_CommParam_Write.Name = "Btn_CommParam_Write";
            this.Btn_CommParam_Write.Size = new System.Drawing.Size(58, 25);
            this.Btn_CommParam_Write.TabIndex = 7;
            this.Btn_CommParam_Write.Text = "Write";
            this.Btn_CommParam_Write.UseVisualStyleBackColor = true;
            this.Btn_CommParam_Write.Click += new System.EventHandler(this.Btn_CommParam_Write_Click);
            // 
            // Txb_CommParam
            // 
            this.Txb_CommParam.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_CommParam.Location = new System.Drawing.Point(218, 15);
            this.Txb_CommParam.Name = "Txb_CommParam";
            this.Txb_CommParam.Size = new System.Drawing.Size(58, 20);
            this.Txb_CommParam.TabIndex = 6;
            this.Txb_CommParam.Text = "???";
            // 
            // Txb_CommRetry
            // 
            this.Txb_CommRetry.Location = new System.Drawing.Point(47, 46);
            this.Txb_CommRetry.Name = "Txb_CommRetry";
            this.Txb_CommRetry.Size = new System.Drawing.Size(75, 20);
            this.Txb_CommRetry.TabIndex = 2;
            this.Txb_CommRetry.Text = "???";
            // 
            // Txb_CommAddr
            // 
            this.Txb_CommAddr.Location = new System.Drawing.Point(47, 19);
            this.Txb_CommAddr.Name = "Txb_CommAddr";
            this.Txb_CommAddr.Size = new System.Drawing.Size(75, 20);
            this.Txb_CommAddr.TabIndex = 2;
            this.Txb_CommAddr.Text = "???";
            // 
            // Lbl_CommRetry
            // 
            this.Lbl_CommRetry.AutoSize = true;
            this.Lbl_CommRetry.Location = new System.Drawing.Point(9, 49);
            this.Lbl_CommRetry.Name = "Lbl_CommRetry";
            this.Lbl_CommRetry.Size = new System.Drawing.Size(32, 13);
            this.Lbl_CommRetry.TabIndex = 1;
            this.Lbl_CommRetry.Text = "Retry";
            // 
            // Lbl_CommAddr
            // 
            this.Lbl_CommAddr.AutoSize = true;
            this.Lbl_CommAddr.Location = new System.Drawing.Point(12, 22);
            this.Lbl_CommAddr.Name = "Lbl_CommAddr";
            this.Lbl_CommAddr.Size = new System.Drawing.Size(29, 13);
            this.Lbl_CommAddr.TabIndex = 1;
            this.Lbl_CommAddr.Text = "Addr";
            // 
            // Dvg_ValuePrimary
            // 
            this.Dvg_ValuePrimary.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_ValuePrimary.BaseArcStart = 135;
            this.Dvg_ValuePrimary.BaseArcSweep = 270;
            this.Dvg_ValuePrimary.BaseArcWidth = 2;
            this.Dvg_ValuePrimary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_ValuePrimary.Error = false;
            this.Dvg_ValuePrimary.Location = new System.Drawing.Point(192, 3);
            this.Dvg_ValuePrimary.Name = "Dvg_ValuePrimary";
            this.Dvg_ValuePrimary.Range_Idx = 0;
            this.Dvg_ValuePrimary.RangeColor = System.Drawing.Color.Red;
            this.Dvg_ValuePrimary.RangeEnabled = false;
            this.Dvg_ValuePrimary.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_ValuePrimary.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_ValuePrimary.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_ValuePrimary.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_ValuePrimary.RangeStartValue = -50F;
            this.Dvg_ValuePrimary.RangeStopValue = -30F;
            this.Dvg_ValuePrimary.ScaleLinesMajorCount = 5;
            this.Dvg_ValuePrimary.ScaleLinesMajorWidth = 2;
            this.Dvg_ValuePrimary.ScaleMaxValue = 600F;
            this.Dvg_ValuePrimary.ScaleMinValue = 0F;
            this.Dvg_ValuePrimary.Size = new System.Drawing.Size(184, 122);
            this.Dvg_ValuePrimary.TabIndex = 50;
            this.Dvg_ValuePrimary.Text = "Value Primary";
            this.Dvg_ValuePrimary.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Bottom;
            this.Dvg_ValuePrimary.Unit = "kPa";
            this.Dvg_ValuePrimary.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_ValuePrimary.ValueR = float.NaN;
            this.Dvg_ValuePrimary.ValueS = float.NaN;
            this.Dvg_ValuePrimary.ValueT = float.NaN;
            this.Dvg_ValuePrimary.ValueView = true;
            // 
            // ValueChartView
            // 
            this.Tlp_Monitor.SetColumnSpan(this.ValueChartView, 3);
            this.ValueChartView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueChartView.Location = new System.Drawing.Point(3, 131);
            this.ValueChartView.Name = "ValueChartView";
            this.ValueChartView.Size = new System.Drawing.Size(564, 231);
            this.ValueChartView.TabIndex = 48;
            // 
            // Dvg_ValueSecondary
            // 
            this.Dvg_ValueSecondary.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_ValueSecondary.BaseArcStart = 135;
            this.Dvg_ValueSecondary.BaseArcSweep = 270;
            this.Dvg_ValueSecondary.BaseArcWidth = 2;
            this.Dvg_ValueSecondary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_ValueSecondary.Error = false;
            this.Dvg_ValueSecondary.Location = new System.Drawing.Point(382, 3);
            this.Dvg_ValueSecondary.Name = "Dvg_ValueSecondary";
            this.Dvg_ValueSecondary.Range_Idx = 0;
            this.Dvg_ValueSecondary.RangeColor = System.Drawing.Color.Red;
            this.Dvg_ValueSecondary.RangeEnabled = false;
            this.Dvg_ValueSecondary.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_ValueSecondary.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_ValueSecondary.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_ValueSecondary.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_ValueSecondary.RangeStartValue = -50F;
            this.Dvg_ValueSecondary.RangeStopValue = -30F;
            this.Dvg_ValueSecondary.ScaleLinesMajorCount = 5;
            this.Dvg_ValueSecondary.ScaleLinesMajorWidth = 2;
            this.Dvg_ValueSecondary.ScaleMaxValue = 30F;
            this.Dvg_ValueSecondary.ScaleMinValue = 0F;
            this.Dvg_ValueSecondary.Size = new System.Drawing.Size(185, 122);
            this.Dvg_ValueSecondary.TabIndex = 49;
            this.Dvg_ValueSecondary.Text = "Value Secondary";
            this.Dvg_ValueSecondary.TextPosition = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.TextPositions.Bottom;
            this.Dvg_ValueSecondary.Unit = "°C";
            this.Dvg_ValueSecondary.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_ValueSecondary.ValueR = float.NaN;
            this.Dvg_ValueSecondary.ValueS = float.NaN;
            this.Dvg_ValueSecondary.ValueT = float.NaN;
            this.Dvg_ValueSecondary.ValueView = true;
            // 
            // Pan_State
            // 
            this.Pan_State.Controls.Add(this.Pic_State);
            this.Pan_State.Controls.Add(this.Lbl_State);
            this.Pan_State.Controls.Add(this.Txb_State);
            this.Pan_State.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_State.Location = new System.Drawing.Point(3, 3);
            this.Pan_State.Name = "Pan_State";
            this.Pan_State.Size = new System.Drawing.Size(183, 122);
            this.Pan_State.TabIndex = 51;
            // 
            // Rtu_HartOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Setup);
            this.Controls.Add(this.Tls_Main);
            this.Controls.Add(this.Grb_OneMonitor);
            this.Controls.Add(this.Sts_Monitor);
            this.Name = "Rtu1_HartOneControl";
            this.Size = new System.Drawing.Size(582, 521);
            this.Load += new System.EventHandler(this.HartOneControl_Load);
            this.Sts_Monitor.ResumeLayout(false);
            this.Sts_Monitor.PerformLayout();
            this.Cms_Status.ResumeLayout(false);
            this.Grb_OneOption.ResumeLayout(false);
            this.Grb_OneOption.PerformLayout();
            this.Grb_OneMonitor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_State)).EndInit();
            this.Tlp_Monitor.ResumeLayout(false);
            this.Tls_Main.ResumeLayout(false);
            this.Tls_Main.PerformLayout();
            this.Tlp_Setup.ResumeLayout(false);
            this.Grb_CommParam.ResumeLayout(false);
            this.Grb_CommParam.PerformLayout();
            this.Pan_State.ResumeLayout(false);
            this.Pan_State.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.StatusStrip Sts_Monitor;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_LastReadDT;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_SndCount;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_RcvCount;
        private System.Windows.Forms.GroupBox Grb_OneOption;
        private System.Windows.Forms.Button Btn_Option_Write;
        private System.Windows.Forms.CheckBox Chb_Enabled;
        private System.Windows.Forms.GroupBox Grb_OneMonitor;
        private System.Windows.Forms.PictureBox Pic_State;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.TextBox Txb_State;
        private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
        private System.Windows.Forms.ImageList Iml_State;
        private System.Windows.Forms.ToolStrip Tls_Main;
        private System.Windows.Forms.ToolStripButton Tsb_SetupRead;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.ToolStripSeparator Tss_MonitorRead;
        private System.Windows.Forms.ContextMenuStrip Cms_Status;
        private System.Windows.Forms.ToolStripMenuItem Cms_Status_Item_StatClear;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Perc;
        private System.Windows.Forms.TableLayoutPanel Tlp_Setup;
        private System.Windows.Forms.GroupBox Grb_CommParam;
        private System.Windows.Forms.Button Btn_CommParam_Write;
        private System.Windows.Forms.TextBox Txb_CommParam;
        private System.Windows.Forms.TextBox Txb_CommRetry;
        private System.Windows.Forms.TextBox Txb_CommAddr;
        private System.Windows.Forms.Label Lbl_CommRetry;
        private System.Windows.Forms.Label Lbl_CommAddr;
        private System.Windows.Forms.TextBox Txb_Option;
        private MiscLib.DataChart.DataChartControl ValueChartView;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_ValueSecondary;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_ValuePrimary;
        private System.Windows.Forms.Panel Pan_State;
    }
}
