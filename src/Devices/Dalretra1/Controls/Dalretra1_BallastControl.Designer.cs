namespace CommunicLib.Devices.Dalretra1.Controls
{
    partial class Dalretra1_BallastControl
    {
        /// <summary>
        /// Požadovaná proměnná návrháře.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Uvolněte všechny používané prostředky.
        /// </summary>
        /// <param name="disposing">true, když by se měl spravovaný prostředek odstranit; jinak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód vygenerovaný pomocí Návrháře komponent

        /// <summary> 
        /// Metoda vyžadovaná pro podporu Návrháře - neupravovat 
        /// obsah této metody v editoru kódu.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dalretra1_BallastControl));
            this.BallastStrip = new System.Windows.Forms.ToolStrip();
            this.Tsb_BallastRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_BallastPIDRead = new System.Windows.Forms.ToolStripButton();
            this.BallastStatus = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_BallastValueTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.Txb_BallastTaskState = new System.Windows.Forms.TextBox();
            this.Dvg_BallastPerc = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Lbl_BallastTaskState = new System.Windows.Forms.Label();
            this.Dvg_BallastTemp = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Tlp_Ballast = new System.Windows.Forms.TableLayoutPanel();
            this.Dcrt_Data = new MiscLib.DataChart.DataChartControl();
            this.Dvg_Bout3Pwm = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_Ballast = new System.Windows.Forms.GroupBox();
            this.Lbl_BallastOutputState = new System.Windows.Forms.Label();
            this.Txb_BallastOutputState = new System.Windows.Forms.TextBox();
            this.Grb_BallastPerc = new System.Windows.Forms.GroupBox();
            this.Chb_BallastValueAuto = new System.Windows.Forms.CheckBox();
            this.Btn_BallastPercWrite = new System.Windows.Forms.Button();
            this.Lbl_BallastPerc = new System.Windows.Forms.Label();
            this.Txb_BallastPerc = new System.Windows.Forms.TextBox();
            this.Dvg_BallastSwitchTemp = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_PID = new System.Windows.Forms.GroupBox();
            this.McuPIDView = new CommunicLib.Devices.Mcu.McuPID.DeviceData_McuPIDControl();
            this.Tmr_BallastValue = new System.Windows.Forms.Timer(this.components);
            this.BallastStrip.SuspendLayout();
            this.BallastStatus.SuspendLayout();
            this.Tlp_Ballast.SuspendLayout();
            this.Grb_Ballast.SuspendLayout();
            this.Grb_BallastPerc.SuspendLayout();
            this.Grb_PID.SuspendLayout();
            this.SuspendLayout();
            // 
            // BallastStrip
            // 
            this.BallastStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_BallastRead,
            this.Tsb_BallastPIDRead});
            this.BallastStrip.Location = new System.Drawing.Point(0, 0);
            this.BallastStrip.Name = "BallastStrip";
            this.BallastStrip.Size = new System.Drawing.Size(910, 25);
            this.BallastStrip.TabIndex = 0;
            this.BallastStrip.Text = "toolStrip1";
            // 
            // Tsb_BallastRead
            // 
            this.Tsb_BallastRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_BallastRead.Image")));
            this.Tsb_BallastRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_BallastRead.Name = "Tsb_BallastRead";
            this.Tsb_BallastRead.Size = new System.Drawing.Size(90, 22);
            this.Tsb_BallastRead.Text = "Ballast Read";
            this.Tsb_BallastRead.Click += new System.EventHandler(this.Tsb_BallastRead_Click);
            // 
            // Tsb_BallastPIDRead
            // 
            this.Tsb_BallastPIDRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_BallastPIDRead.Image")));
            this.Tsb_BallastPIDRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_BallastPIDRead.Name = "Tsb_BallastPIDRead";
            this.Tsb_BallastPIDRead.Size = new System.Drawing.Size(111, 22);
            this.Tsb_BallastPIDRead.Text = "Ballast PID Read";
            this.Tsb_BallastPIDRead.Click += new System.EventHandler(this.Tsb_BallastPIDRead_Click);
            // 
            // BallastStatus
            // 
            this.BallastStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT,
            this.statusStripSeparator1,
            this.Tssl_BallastValueTime});
            this.BallastStatus.Location = new System.Drawing.Point(0, 533);
            this.BallastStatus.Name = "BallastStatus";
            this.BallastStatus.Size = new System.Drawing.Size(910, 23);
            this.BallastStatus.TabIndex = 1;
            this.BallastStatus.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(38, 18);
            this.Tssl_UpdateDT.Text = "???";
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_BallastValueTime
            // 
            this.Tssl_BallastValueTime.Name = "Tssl_BallastValueTime";
            this.Tssl_BallastValueTime.Size = new System.Drawing.Size(68, 18);
            this.Tssl_BallastValueTime.Text = "Send: never";
            // 
            // Txb_BallastTaskState
            // 
            this.Txb_BallastTaskState.Location = new System.Drawing.Point(120, 23);
            this.Txb_BallastTaskState.Name = "Txb_BallastTaskState";
            this.Txb_BallastTaskState.Size = new System.Drawing.Size(100, 20);
            this.Txb_BallastTaskState.TabIndex = 2;
            // 
            // Dvg_BallastPerc
            // 
            this.Dvg_BallastPerc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.Dvg_BallastPerc.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_BallastPerc.BaseArcStart = 135;
            this.Dvg_BallastPerc.BaseArcSweep = 270;
            this.Dvg_BallastPerc.BaseArcWidth = 2;
            this.Dvg_BallastPerc.Error = false;
            this.Dvg_BallastPerc.Location = new System.Drawing.Point(3, 87);
            this.Dvg_BallastPerc.Name = "Dvg_BallastPerc";
            this.Dvg_BallastPerc.Range_Idx = 0;
            this.Dvg_BallastPerc.RangeColor = System.Drawing.Color.Red;
            this.Dvg_BallastPerc.RangeEnabled = false;
            this.Dvg_BallastPerc.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_BallastPerc.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_BallastPerc.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_BallastPerc.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_BallastPerc.RangeStartValue = -50F;
            this.Dvg_BallastPerc.RangeStopValue = -30F;
            this.Dvg_BallastPerc.ScaleLinesMajorCount = 5;
            this.Dvg_BallastPerc.ScaleLinesMajorWidth = 2;
            this.Dvg_BallastPerc.ScaleMaxValue = 100F;
            this.Dvg_BallastPerc.ScaleMinValue = 0F;
            this.Dvg_BallastPerc.Size = new System.Drawing.Size(357, 121);
            this.Dvg_BallastPerc.TabIndex = 6;
            this.Dvg_BallastPerc.Text = "Ballast Perc";
            this.Dvg_BallastPerc.Unit = "%";
            this.Dvg_BallastPerc.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_BallastPerc.ValueFontAutosize = true;
            this.Dvg_BallastPerc.ValueR = float.NaN;
            this.Dvg_BallastPerc.ValueS = float.NaN;
            this.Dvg_BallastPerc.ValueT = float.NaN;
            this.Dvg_BallastPerc.ValueView = true;
            // 
            // Lbl_BallastTaskState
            // 
            this.Lbl_BallastTaskState.AutoSize = true;
            this.Lbl_BallastTaskState.Location = new System.Drawing.Point(21, 26);
            this.Lbl_BallastTaskState.Name = "Lbl_BallastTaskState";
            this.Lbl_BallastTaskState.Size = new System.Drawing.Size(93, 13);
            this.Lbl_BallastTaskState.TabIndex = 7;
            this.Lbl_BallastTaskState.Text = "Ballast Task State";
            // 
            // Dvg_BallastTemp
            // 
            this.Dvg_BallastTemp.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_BallastTemp.BaseArcStart = 135;
            this.Dvg_BallastTemp.BaseArcSweep = 270;
            this.Dvg_BallastTemp.BaseArcWidth = 2;
            this.Dvg_BallastTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_BallastTemp.Error = false;
            this.Dvg_BallastTemp.Location = new System.Drawing.Point(3, 214);
            this.Dvg_BallastTemp.Name = "Dvg_BallastTemp";
            this.Dvg_BallastTemp.Range_Idx = 2;
            this.Dvg_BallastTemp.RangeColor = System.Drawing.Color.Lime;
            this.Dvg_BallastTemp.RangeEnabled = true;
            this.Dvg_BallastTemp.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_BallastTemp.RangesEnabled = new bool[] {
        false,
        false,
        true,
        true,
        true};
            this.Dvg_BallastTemp.RangesStartValue = new float[] {
        -50F,
        -30F,
        40F,
        65F,
        75F};
            this.Dvg_BallastTemp.RangesStopValue = new float[] {
        -30F,
        -10F,
        65F,
        75F,
        95F};
            this.Dvg_BallastTemp.RangeStartValue = 40F;
            this.Dvg_BallastTemp.RangeStopValue = 65F;
            this.Dvg_BallastTemp.ScaleLinesMajorCount = 7;
            this.Dvg_BallastTemp.ScaleLinesMajorWidth = 2;
            this.Dvg_BallastTemp.ScaleMaxValue = 80F;
            this.Dvg_BallastTemp.ScaleMinValue = 10F;
            this.Dvg_BallastTemp.Size = new System.Drawing.Size(357, 121);
            this.Dvg_BallastTemp.TabIndex = 57;
            this.Dvg_BallastTemp.Text = "Ballast Temperature";
            this.Dvg_BallastTemp.Unit = "°C";
            this.Dvg_BallastTemp.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_BallastTemp.ValueFontAutosize = true;
            this.Dvg_BallastTemp.ValueFormat = "0.0";
            this.Dvg_BallastTemp.ValueR = float.NaN;
            this.Dvg_BallastTemp.ValueS = float.NaN;
            this.Dvg_BallastTemp.ValueT = float.NaN;
            this.Dvg_BallastTemp.ValueView = true;
            // 
            // Tlp_Ballast
            // 
            this.Tlp_Ballast.ColumnCount = 3;
            this.Tlp_Ballast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Ballast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.58242F));
            this.Tlp_Ballast.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.52747F));
            this.Tlp_Ballast.Controls.Add(this.Dcrt_Data, 0, 3);
            this.Tlp_Ballast.Controls.Add(this.Dvg_Bout3Pwm, 1, 1);
            this.Tlp_Ballast.Controls.Add(this.Dvg_BallastTemp, 0, 2);
            this.Tlp_Ballast.Controls.Add(this.Grb_Ballast, 1, 0);
            this.Tlp_Ballast.Controls.Add(this.Grb_BallastPerc, 0, 0);
            this.Tlp_Ballast.Controls.Add(this.Dvg_BallastPerc, 0, 1);
            this.Tlp_Ballast.Controls.Add(this.Dvg_BallastSwitchTemp, 1, 2);
            this.Tlp_Ballast.Controls.Add(this.Grb_PID, 2, 0);
            this.Tlp_Ballast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Ballast.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Ballast.Name = "Tlp_Ballast";
            this.Tlp_Ballast.RowCount = 4;
            this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 84F));
            this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Tlp_Ballast.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Ballast.Size = new System.Drawing.Size(910, 508);
            this.Tlp_Ballast.TabIndex = 58;
            // 
            // Dcrt_Data
            // 
            this.Tlp_Ballast.SetColumnSpan(this.Dcrt_Data, 3);
            this.Dcrt_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dcrt_Data.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.Dcrt_Data.Location = new System.Drawing.Point(3, 341);
            this.Dcrt_Data.Name = "Dcrt_Data";
            this.Dcrt_Data.Size = new System.Drawing.Size(904, 164);
            this.Dcrt_Data.TabIndex = 63;
            // 
            // Dvg_Bout3Pwm
            // 
            this.Dvg_Bout3Pwm.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Bout3Pwm.BaseArcStart = 135;
            this.Dvg_Bout3Pwm.BaseArcSweep = 270;
            this.Dvg_Bout3Pwm.BaseArcWidth = 2;
            this.Dvg_Bout3Pwm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Bout3Pwm.Error = false;
            this.Dvg_Bout3Pwm.Location = new System.Drawing.Point(366, 87);
            this.Dvg_Bout3Pwm.Name = "Dvg_Bout3Pwm";
            this.Dvg_Bout3Pwm.Range_Idx = 0;
            this.Dvg_Bout3Pwm.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Bout3Pwm.RangeEnabled = false;
            this.Dvg_Bout3Pwm.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Bout3Pwm.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Bout3Pwm.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Bout3Pwm.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Bout3Pwm.RangeStartValue = -50F;
            this.Dvg_Bout3Pwm.RangeStopValue = -30F;
            this.Dvg_Bout3Pwm.ScaleLinesMajorCount = 5;
            this.Dvg_Bout3Pwm.ScaleLinesMajorWidth = 2;
            this.Dvg_Bout3Pwm.ScaleMaxValue = 100F;
            this.Dvg_Bout3Pwm.ScaleMinValue = 0F;
            this.Dvg_Bout3Pwm.Size = new System.Drawing.Size(335, 121);
            this.Dvg_Bout3Pwm.TabIndex = 59;
            this.Dvg_Bout3Pwm.Text = "BOUT3 PWM";
            this.Dvg_Bout3Pwm.Unit = "%";
            this.Dvg_Bout3Pwm.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Bout3Pwm.ValueFontAutosize = true;
            this.Dvg_Bout3Pwm.ValueR = float.NaN;
            this.Dvg_Bout3Pwm.ValueS = float.NaN;
            this.Dvg_Bout3Pwm.ValueT = float.NaN;
            this.Dvg_Bout3Pwm.ValueView = true;
            // 
            // Grb_Ballast
            // 
            this.Grb_Ballast.Controls.Add(this.Lbl_BallastOutputState);
            this.Grb_Ballast.Controls.Add(this.Txb_BallastOutputState);
            this.Grb_Ballast.Controls.Add(this.Lbl_BallastTaskState);
            this.Grb_Ballast.Controls.Add(this.Txb_BallastTaskState);
            this.Grb_Ballast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Ballast.Location = new System.Drawing.Point(366, 3);
            this.Grb_Ballast.Name = "Grb_Ballast";
            this.Grb_Ballast.Size = new System.Drawing.Size(335, 78);
            this.Grb_Ballast.TabIndex = 58;
            this.Grb_Ballast.TabStop = false;
            this.Grb_Ballast.Text = "Task";
            // 
            // Lbl_BallastOutputState
            // 
            this.Lbl_BallastOutputState.AutoSize = true;
            this.Lbl_BallastOutputState.Location = new System.Drawing.Point(47, 52);
            this.Lbl_BallastOutputState.Name = "Lbl_BallastOutputState";
            this.Lbl_BallastOutputState.Size = new System.Drawing.Size(67, 13);
            this.Lbl_BallastOutputState.TabIndex = 9;
            this.Lbl_BallastOutputState.Text = "Output State";
            // 
            // Txb_BallastOutputState
            // 
            this.Txb_BallastOutputState.Location = new System.Drawing.Point(120, 49);
            this.Txb_BallastOutputState.Name = "Txb_BallastOutputState";
            this.Txb_BallastOutputState.Size = new System.Drawing.Size(100, 20);
            this.Txb_BallastOutputState.TabIndex = 8;
            // 
            // Grb_BallastPerc
            // 
            this.Grb_BallastPerc.Controls.Add(this.Chb_BallastValueAuto);
            this.Grb_BallastPerc.Controls.Add(this.Btn_BallastPercWrite);
            this.Grb_BallastPerc.Controls.Add(this.Lbl_BallastPerc);
            this.Grb_BallastPerc.Controls.Add(this.Txb_BallastPerc);
            this.Grb_BallastPerc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_BallastPerc.Location = new System.Drawing.Point(3, 3);
            this.Grb_BallastPerc.Name = "Grb_BallastPerc";
            this.Grb_BallastPerc.Size = new System.Drawing.Size(357, 78);
            this.Grb_BallastPerc.TabIndex = 60;
            this.Grb_BallastPerc.TabStop = false;
            this.Grb_BallastPerc.Text = "Ballast Perc";
            // 
            // Chb_BallastValueAuto
            // 
            this.Chb_BallastValueAuto.AutoSize = true;
            this.Chb_BallastValueAuto.Location = new System.Drawing.Point(264, 21);
            this.Chb_BallastValueAuto.Name = "Chb_BallastValueAuto";
            this.Chb_BallastValueAuto.Size = new System.Drawing.Size(48, 17);
            this.Chb_BallastValueAuto.TabIndex = 11;
            this.Chb_BallastValueAuto.Text = "Auto";
            this.Chb_BallastValueAuto.UseVisualStyleBackColor = true;
            this.Chb_BallastValueAuto.CheckedChanged += new System.EventHandler(this.Chb_BallastValueAuto_CheckedChanged);
            // 
            // Btn_BallastPercWrite
            // 
            this.Btn_BallastPercWrite.Location = new System.Drawing.Point(196, 18);
            this.Btn_BallastPercWrite.Name = "Btn_BallastPercWrite";
            this.Btn_BallastPercWrite.Size = new System.Drawing.Size(62, 20);
            this.Btn_BallastPercWrite.TabIndex = 10;
            this.Btn_BallastPercWrite.Text = "Write";
            this.Btn_BallastPercWrite.UseVisualStyleBackColor = true;
            this.Btn_BallastPercWrite.Click += new System.EventHandler(this.Btn_BallastPercWrite_Click);
            // 
            // Lbl_BallastPerc
            // 
            this.Lbl_BallastPerc.AutoSize = true;
            this.Lbl_BallastPerc.Location = new System.Drawing.Point(18, 21);
            this.Lbl_BallastPerc.Name = "Lbl_BallastPerc";
            this.Lbl_BallastPerc.Size = new System.Drawing.Size(63, 13);
            this.Lbl_BallastPerc.TabIndex = 9;
            this.Lbl_BallastPerc.Text = "Ballast Perc";
            // 
            // Txb_BallastPerc
            // 
            this.Txb_BallastPerc.Location = new System.Drawing.Point(90, 18);
            this.Txb_BallastPerc.Name = "Txb_BallastPerc";
            this.Txb_BallastPerc.Size = new System.Drawing.Size(100, 20);
            this.Txb_BallastPerc.TabIndex = 8;
            // 
            // Dvg_BallastSwitchTemp
            // 
            this.Dvg_BallastSwitchTemp.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_BallastSwitchTemp.BaseArcStart = 135;
            this.Dvg_BallastSwitchTemp.BaseArcSweep = 270;
            this.Dvg_BallastSwitchTemp.BaseArcWidth = 2;
            this.Dvg_BallastSwitchTemp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_BallastSwitchTemp.Error = false;
            this.Dvg_BallastSwitchTemp.Location = new System.Drawing.Point(366, 214);
            this.Dvg_BallastSwitchTemp.Name = "Dvg_BallastSwitchTemp";
            this.Dvg_BallastSwitchTemp.Range_Idx = 4;
            this.Dvg_BallastSwitchTemp.RangeColor = System.Drawing.Color.Red;
            this.Dvg_BallastSwitchTemp.RangeEnabled = true;
            this.Dvg_BallastSwitchTemp.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_BallastSwitchTemp.RangesEnabled = new bool[] {
        false,
        false,
        false,
        true,
        true};
            this.Dvg_BallastSwitchTemp.RangesStartValue = new float[] {
        -50F,
        -30F,
        40F,
        45F,
        55F};
            this.Dvg_BallastSwitchTemp.RangesStopValue = new float[] {
        -30F,
        -10F,
        65F,
        55F,
        95F};
            this.Dvg_BallastSwitchTemp.RangeStartValue = 55F;
            this.Dvg_BallastSwitchTemp.RangeStopValue = 95F;
            this.Dvg_BallastSwitchTemp.ScaleLinesMajorWidth = 2;
            this.Dvg_BallastSwitchTemp.ScaleMaxValue = 70F;
            this.Dvg_BallastSwitchTemp.ScaleMinValue = 10F;
            this.Dvg_BallastSwitchTemp.Size = new System.Drawing.Size(335, 121);
            this.Dvg_BallastSwitchTemp.TabIndex = 61;
            this.Dvg_BallastSwitchTemp.Text = "Ballast Switch Temperature";
            this.Dvg_BallastSwitchTemp.Unit = "°C";
            this.Dvg_BallastSwitchTemp.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_BallastSwitchTemp.ValueFontAutosize = true;
            this.Dvg_BallastSwitchTemp.ValueR = float.NaN;
            this.Dvg_BallastSwitchTemp.ValueS = float.NaN;
            this.Dvg_BallastSwitchTemp.ValueT = float.NaN;
            this.Dvg_BallastSwitchTemp.ValueView = true;
            // 
            // Grb_PID
            // 
            this.Grb_PID.Controls.Add(this.McuPIDView);
            this.Grb_PID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_PID.Location = new System.Drawing.Point(707, 3);
            this.Grb_PID.Name = "Grb_PID";
            this.Tlp_Ballast.SetRowSpan(this.Grb_PID, 3);
            this.Grb_PID.Size = new System.Drawing.Size(200, 332);
            this.Grb_PID.TabIndex = 64;
            this.Grb_PID.TabStop = false;
            this.Grb_PID.Text = "Ballast PID";
            // 
            // McuPIDView
            // 
            this.McuPIDView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.McuPIDView.Location = new System.Drawing.Point(3, 16);
            this.McuPIDView.Name = "McuPIDView";
            this.McuPIDView.Size = new System.Drawing.Size(194, 313);
            this.McuPIDView.TabIndex = 0;
            // 
            // Tmr_BallastValue
            // 
            this.Tmr_BallastValue.Interval = 30000;
            this.Tmr_BallastValue.Tick += new System.EventHandler(this.Tmr_BallastValue_Tick);
            // 
            // Dalretra_BallastControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Ballast);
            this.Controls.Add(this.BallastStatus);
            this.Controls.Add(this.BallastStrip);
            this.Name = "Dalretra_BallastControl";
            this.Size = new System.Drawing.Size(910, 556);
            this.BallastStrip.ResumeLayout(false);
            this.BallastStrip.PerformLayout();
            this.BallastStatus.ResumeLayout(false);
            this.BallastStatus.PerformLayout();
            this.Tlp_Ballast.ResumeLayout(false);
            this.Grb_Ballast.ResumeLayout(false);
            this.Grb_Ballast.PerformLayout();
            this.Grb_BallastPerc.ResumeLayout(false);
            this.Grb_BallastPerc.PerformLayout();
            this.Grb_PID.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip BallastStrip;
        private System.Windows.Forms.StatusStrip BallastStatus;
        private System.Windows.Forms.ToolStripButton Tsb_BallastRead;
        private System.Windows.Forms.TextBox Txb_BallastTaskState;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_BallastPerc;
        private System.Windows.Forms.Label Lbl_BallastTaskState;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_BallastTemp;
        private System.Windows.Forms.TableLayoutPanel Tlp_Ballast;
        private System.Windows.Forms.GroupBox Grb_Ballast;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Bout3Pwm;
        private System.Windows.Forms.GroupBox Grb_BallastPerc;
        private System.Windows.Forms.Label Lbl_BallastPerc;
        private System.Windows.Forms.TextBox Txb_BallastPerc;
        private System.Windows.Forms.Button Btn_BallastPercWrite;
        private System.Windows.Forms.Label Lbl_BallastOutputState;
        private System.Windows.Forms.TextBox Txb_BallastOutputState;
        private System.Windows.Forms.CheckBox Chb_BallastValueAuto;
        private System.Windows.Forms.Timer Tmr_BallastValue;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_BallastValueTime;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_BallastSwitchTemp;
        private MiscLib.DataChart.DataChartControl Dcrt_Data;
        private System.Windows.Forms.GroupBox Grb_PID;
        private Mcu.McuPID.DeviceData_McuPIDControl McuPIDView;
        private System.Windows.Forms.ToolStripButton Tsb_BallastPIDRead;
    }
}
