namespace CommunicLib.Devices.GoodweET.Controls
{
    partial class GoodweET_MeterControl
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GoodweET_MeterControl));
            MainStrip = new System.Windows.Forms.ToolStrip();
            Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            MainStatus = new System.Windows.Forms.StatusStrip();
            Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            statusStripSeparator2 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(components);
            Ssll_ConnectStatus = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(components);
            statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(components);
            Ssll_CommunicationStatus = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(components);
            Tlp_Meter = new System.Windows.Forms.TableLayoutPanel();
            Dvg_Meter_PowerAngle = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_Meter_PowerFactor = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_Meter_PowerApparent = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_Meter_PowerReactive = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvg_Meter_PowerActive = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            Dvc_Meter_TotalSell = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            Dvc_Meter_TotalBuy = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            Dcc_Meter = new MiscLib.DataChart.DataChartControl();
            Tssl_Meter = new System.Windows.Forms.ToolStripStatusLabel();
            Tssl_MeterGroupState = new System.Windows.Forms.ToolStripStatusLabel();
            Tss_Meter = new MiscLib.Components.StatusStripItems.StatusStripSeparator(components);
            MainStrip.SuspendLayout();
            MainStatus.SuspendLayout();
            Tlp_Meter.SuspendLayout();
            SuspendLayout();
            // 
            // MainStrip
            // 
            MainStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Tsb_Refresh });
            MainStrip.Location = new System.Drawing.Point(0, 0);
            MainStrip.Name = "MainStrip";
            MainStrip.Size = new System.Drawing.Size(916, 25);
            MainStrip.TabIndex = 0;
            MainStrip.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            Tsb_Refresh.Image = (System.Drawing.Image)resources.GetObject("Tsb_Refresh.Image");
            Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_Refresh.Name = "Tsb_Refresh";
            Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
            Tsb_Refresh.Text = "Refresh";
            Tsb_Refresh.Click += Tsb_Refresh_Click;
            // 
            // MainStatus
            // 
            MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { Tssl_UpdateDT, statusStripSeparator2, Tssl_Meter, Tssl_MeterGroupState, Tss_Meter, Ssll_ConnectStatus, statusStripSeparator1, Ssll_CommunicationStatus });
            MainStatus.Location = new System.Drawing.Point(0, 524);
            MainStatus.Name = "MainStatus";
            MainStatus.Size = new System.Drawing.Size(916, 23);
            MainStatus.TabIndex = 1;
            MainStatus.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            Tssl_UpdateDT.Image = (System.Drawing.Image)resources.GetObject("Tssl_UpdateDT.Image");
            Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            Tssl_UpdateDT.Size = new System.Drawing.Size(74, 18);
            Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // statusStripSeparator2
            // 
            statusStripSeparator2.Name = "statusStripSeparator2";
            statusStripSeparator2.Size = new System.Drawing.Size(6, 23);
            // 
            // Ssll_ConnectStatus
            // 
            Ssll_ConnectStatus.BlinkInterval = 0;
            Ssll_ConnectStatus.Name = "Ssll_ConnectStatus";
            Ssll_ConnectStatus.OffImage = (System.Drawing.Image)resources.GetObject("Ssll_ConnectStatus.OffImage");
            Ssll_ConnectStatus.OnImage = (System.Drawing.Image)resources.GetObject("Ssll_ConnectStatus.OnImage");
            Ssll_ConnectStatus.Prefix = null;
            Ssll_ConnectStatus.Size = new System.Drawing.Size(87, 18);
            Ssll_ConnectStatus.Text = "ConnectStatus:";
            Ssll_ConnectStatus.Value = 0UL;
            // 
            // statusStripSeparator1
            // 
            statusStripSeparator1.Name = "statusStripSeparator1";
            statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Ssll_CommunicationStatus
            // 
            Ssll_CommunicationStatus.BlinkInterval = 0;
            Ssll_CommunicationStatus.Name = "Ssll_CommunicationStatus";
            Ssll_CommunicationStatus.OffImage = (System.Drawing.Image)resources.GetObject("Ssll_CommunicationStatus.OffImage");
            Ssll_CommunicationStatus.OnImage = (System.Drawing.Image)resources.GetObject("Ssll_CommunicationStatus.OnImage");
            Ssll_CommunicationStatus.Prefix = null;
            Ssll_CommunicationStatus.Size = new System.Drawing.Size(129, 18);
            Ssll_CommunicationStatus.Text = "CommunicationStatus:";
            Ssll_CommunicationStatus.Value = 0UL;
            // 
            // Tlp_Meter
            // 
            Tlp_Meter.ColumnCount = 4;
            Tlp_Meter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Meter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Meter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Meter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Meter.Controls.Add(Dvg_Meter_PowerAngle, 3, 1);
            Tlp_Meter.Controls.Add(Dvg_Meter_PowerFactor, 3, 0);
            Tlp_Meter.Controls.Add(Dvg_Meter_PowerApparent, 2, 0);
            Tlp_Meter.Controls.Add(Dvg_Meter_PowerReactive, 1, 0);
            Tlp_Meter.Controls.Add(Dvg_Meter_PowerActive, 0, 0);
            Tlp_Meter.Controls.Add(Dvc_Meter_TotalSell, 0, 3);
            Tlp_Meter.Controls.Add(Dvc_Meter_TotalBuy, 2, 3);
            Tlp_Meter.Controls.Add(Dcc_Meter, 0, 2);
            Tlp_Meter.Dock = System.Windows.Forms.DockStyle.Fill;
            Tlp_Meter.Location = new System.Drawing.Point(0, 25);
            Tlp_Meter.Name = "Tlp_Meter";
            Tlp_Meter.RowCount = 4;
            Tlp_Meter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Meter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            Tlp_Meter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            Tlp_Meter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 64F));
            Tlp_Meter.Size = new System.Drawing.Size(916, 499);
            Tlp_Meter.TabIndex = 2;
            // 
            // Dvg_Meter_PowerAngle
            // 
            Dvg_Meter_PowerAngle.BaseArcColor = System.Drawing.Color.Black;
            Dvg_Meter_PowerAngle.BaseArcStart = 135;
            Dvg_Meter_PowerAngle.BaseArcSweep = 270;
            Dvg_Meter_PowerAngle.BaseArcWidth = 2;
            Dvg_Meter_PowerAngle.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvg_Meter_PowerAngle.Error = false;
            Dvg_Meter_PowerAngle.Location = new System.Drawing.Point(690, 111);
            Dvg_Meter_PowerAngle.Name = "Dvg_Meter_PowerAngle";
            Dvg_Meter_PowerAngle.Range_Idx = 2;
            Dvg_Meter_PowerAngle.RangeColor = System.Drawing.Color.Lime;
            Dvg_Meter_PowerAngle.RangeEnabled = true;
            Dvg_Meter_PowerAngle.RangesColor = new System.Drawing.Color[]
    {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red
    };
            Dvg_Meter_PowerAngle.RangesEnabled = new bool[]
    {
        false,
        false,
        true,
        false,
        false
    };
            Dvg_Meter_PowerAngle.RangesStartValue = new float[]
    {
        -1F,
        -5F,
        -20F,
        2F,
        5F
    };
            Dvg_Meter_PowerAngle.RangesStopValue = new float[]
    {
        1F,
        -2F,
        20F,
        5F,
        50F
    };
            Dvg_Meter_PowerAngle.RangeStartValue = -20F;
            Dvg_Meter_PowerAngle.RangeStopValue = 20F;
            Dvg_Meter_PowerAngle.ScaleFormat = "#0";
            Dvg_Meter_PowerAngle.ScaleLinesMajorCount = 8;
            Dvg_Meter_PowerAngle.ScaleLinesMajorWidth = 2;
            Dvg_Meter_PowerAngle.ScaleMaxValue = 90F;
            Dvg_Meter_PowerAngle.ScaleMinValue = -90F;
            Dvg_Meter_PowerAngle.Size = new System.Drawing.Size(223, 102);
            Dvg_Meter_PowerAngle.TabIndex = 11;
            Dvg_Meter_PowerAngle.Text = "Meter Power Angle";
            Dvg_Meter_PowerAngle.Unit = "°";
            Dvg_Meter_PowerAngle.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.RST;
            Dvg_Meter_PowerAngle.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Dvg_Meter_PowerAngle.ValueFontAutosize = true;
            Dvg_Meter_PowerAngle.ValueFormat = "#0.0";
            Dvg_Meter_PowerAngle.ValueR = float.NaN;
            Dvg_Meter_PowerAngle.ValueS = float.NaN;
            Dvg_Meter_PowerAngle.ValueT = float.NaN;
            Dvg_Meter_PowerAngle.ValueView = true;
            // 
            // Dvg_Meter_PowerFactor
            // 
            Dvg_Meter_PowerFactor.BaseArcColor = System.Drawing.Color.Black;
            Dvg_Meter_PowerFactor.BaseArcStart = 135;
            Dvg_Meter_PowerFactor.BaseArcSweep = 270;
            Dvg_Meter_PowerFactor.BaseArcWidth = 2;
            Dvg_Meter_PowerFactor.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvg_Meter_PowerFactor.Error = false;
            Dvg_Meter_PowerFactor.Location = new System.Drawing.Point(690, 3);
            Dvg_Meter_PowerFactor.Name = "Dvg_Meter_PowerFactor";
            Dvg_Meter_PowerFactor.Range_Idx = 4;
            Dvg_Meter_PowerFactor.RangeColor = System.Drawing.Color.Red;
            Dvg_Meter_PowerFactor.RangeEnabled = false;
            Dvg_Meter_PowerFactor.RangesColor = new System.Drawing.Color[]
    {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red
    };
            Dvg_Meter_PowerFactor.RangesEnabled = new bool[]
    {
        false,
        false,
        true,
        false,
        false
    };
            Dvg_Meter_PowerFactor.RangesStartValue = new float[]
    {
        -1F,
        -5F,
        -2F,
        2F,
        5F
    };
            Dvg_Meter_PowerFactor.RangesStopValue = new float[]
    {
        1F,
        -2F,
        2F,
        5F,
        50F
    };
            Dvg_Meter_PowerFactor.RangeStartValue = 5F;
            Dvg_Meter_PowerFactor.RangeStopValue = 50F;
            Dvg_Meter_PowerFactor.ScaleFormat = "#0.0";
            Dvg_Meter_PowerFactor.ScaleLinesMajorCount = 8;
            Dvg_Meter_PowerFactor.ScaleLinesMajorWidth = 2;
            Dvg_Meter_PowerFactor.ScaleMaxValue = 1F;
            Dvg_Meter_PowerFactor.ScaleMinValue = -1F;
            Dvg_Meter_PowerFactor.Size = new System.Drawing.Size(223, 102);
            Dvg_Meter_PowerFactor.TabIndex = 7;
            Dvg_Meter_PowerFactor.Text = "Meter Power Factor";
            Dvg_Meter_PowerFactor.Unit = "";
            Dvg_Meter_PowerFactor.Value = 0F;
            Dvg_Meter_PowerFactor.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.RST;
            Dvg_Meter_PowerFactor.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Dvg_Meter_PowerFactor.ValueFontAutosize = true;
            Dvg_Meter_PowerFactor.ValueFormat = "#0.00";
            Dvg_Meter_PowerFactor.ValueR = float.NaN;
            Dvg_Meter_PowerFactor.ValueS = float.NaN;
            Dvg_Meter_PowerFactor.ValueT = float.NaN;
            Dvg_Meter_PowerFactor.ValueView = true;
            // 
            // Dvg_Meter_PowerApparent
            // 
            Dvg_Meter_PowerApparent.BaseArcColor = System.Drawing.Color.Black;
            Dvg_Meter_PowerApparent.BaseArcStart = 135;
            Dvg_Meter_PowerApparent.BaseArcSweep = 270;
            Dvg_Meter_PowerApparent.BaseArcWidth = 2;
            Dvg_Meter_PowerApparent.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvg_Meter_PowerApparent.Error = false;
            Dvg_Meter_PowerApparent.Location = new System.Drawing.Point(461, 3);
            Dvg_Meter_PowerApparent.Name = "Dvg_Meter_PowerApparent";
            Dvg_Meter_PowerApparent.Range_Idx = 0;
            Dvg_Meter_PowerApparent.RangeColor = System.Drawing.Color.Red;
            Dvg_Meter_PowerApparent.RangeEnabled = false;
            Dvg_Meter_PowerApparent.RangesColor = new System.Drawing.Color[]
    {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red
    };
            Dvg_Meter_PowerApparent.RangesEnabled = new bool[]
    {
        false,
        false,
        false,
        false,
        false
    };
            Dvg_Meter_PowerApparent.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        -10F,
        10F,
        30F
    };
            Dvg_Meter_PowerApparent.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        10F,
        30F,
        50F
    };
            Dvg_Meter_PowerApparent.RangeStartValue = -50F;
            Dvg_Meter_PowerApparent.RangeStopValue = -30F;
            Tlp_Meter.SetRowSpan(Dvg_Meter_PowerApparent, 2);
            Dvg_Meter_PowerApparent.ScaleExponent = 3;
            Dvg_Meter_PowerApparent.ScaleFormat = "0.0";
            Dvg_Meter_PowerApparent.ScaleLinesMajorCount = 5;
            Dvg_Meter_PowerApparent.ScaleLinesMajorWidth = 2;
            Dvg_Meter_PowerApparent.ScaleMaxAuto = true;
            Dvg_Meter_PowerApparent.ScaleMaxValue = 1200F;
            Dvg_Meter_PowerApparent.ScaleMinAuto = true;
            Dvg_Meter_PowerApparent.ScaleMinValue = -1200F;
            Dvg_Meter_PowerApparent.Size = new System.Drawing.Size(223, 210);
            Dvg_Meter_PowerApparent.TabIndex = 6;
            Dvg_Meter_PowerApparent.Text = "Meter Power Apparent (S)";
            Dvg_Meter_PowerApparent.Unit = "VA";
            Dvg_Meter_PowerApparent.Value = 0F;
            Dvg_Meter_PowerApparent.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.RST;
            Dvg_Meter_PowerApparent.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Dvg_Meter_PowerApparent.ValueFontAutosize = true;
            Dvg_Meter_PowerApparent.ValueR = float.NaN;
            Dvg_Meter_PowerApparent.ValueS = float.NaN;
            Dvg_Meter_PowerApparent.ValueT = float.NaN;
            Dvg_Meter_PowerApparent.ValueView = true;
            // 
            // Dvg_Meter_PowerReactive
            // 
            Dvg_Meter_PowerReactive.BaseArcColor = System.Drawing.Color.Black;
            Dvg_Meter_PowerReactive.BaseArcStart = 135;
            Dvg_Meter_PowerReactive.BaseArcSweep = 270;
            Dvg_Meter_PowerReactive.BaseArcWidth = 2;
            Dvg_Meter_PowerReactive.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvg_Meter_PowerReactive.Error = false;
            Dvg_Meter_PowerReactive.Location = new System.Drawing.Point(232, 3);
            Dvg_Meter_PowerReactive.Name = "Dvg_Meter_PowerReactive";
            Dvg_Meter_PowerReactive.Range_Idx = 0;
            Dvg_Meter_PowerReactive.RangeColor = System.Drawing.Color.Red;
            Dvg_Meter_PowerReactive.RangeEnabled = false;
            Dvg_Meter_PowerReactive.RangesColor = new System.Drawing.Color[]
    {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red
    };
            Dvg_Meter_PowerReactive.RangesEnabled = new bool[]
    {
        false,
        false,
        false,
        false,
        false
    };
            Dvg_Meter_PowerReactive.RangesStartValue = new float[]
    {
        -50F,
        -30F,
        -10F,
        10F,
        30F
    };
            Dvg_Meter_PowerReactive.RangesStopValue = new float[]
    {
        -30F,
        -10F,
        10F,
        30F,
        50F
    };
            Dvg_Meter_PowerReactive.RangeStartValue = -50F;
            Dvg_Meter_PowerReactive.RangeStopValue = -30F;
            Tlp_Meter.SetRowSpan(Dvg_Meter_PowerReactive, 2);
            Dvg_Meter_PowerReactive.ScaleExponent = 3;
            Dvg_Meter_PowerReactive.ScaleFormat = "0.0";
            Dvg_Meter_PowerReactive.ScaleLinesMajorCount = 5;
            Dvg_Meter_PowerReactive.ScaleLinesMajorWidth = 2;
            Dvg_Meter_PowerReactive.ScaleMaxAuto = true;
            Dvg_Meter_PowerReactive.ScaleMaxValue = 1200F;
            Dvg_Meter_PowerReactive.ScaleMinAuto = true;
            Dvg_Meter_PowerReactive.ScaleMinValue = 0F;
            Dvg_Meter_PowerReactive.Size = new System.Drawing.Size(223, 210);
            Dvg_Meter_PowerReactive.TabIndex = 5;
            Dvg_Meter_PowerReactive.Text = "Meter Power Reactive (Q)";
            Dvg_Meter_PowerReactive.Unit = "VAr";
            Dvg_Meter_PowerReactive.Value = 0F;
            Dvg_Meter_PowerReactive.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.RST;
            Dvg_Meter_PowerReactive.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Dvg_Meter_PowerReactive.ValueFontAutosize = true;
            Dvg_Meter_PowerReactive.ValueR = float.NaN;
            Dvg_Meter_PowerReactive.ValueS = float.NaN;
            Dvg_Meter_PowerReactive.ValueT = float.NaN;
            Dvg_Meter_PowerReactive.ValueView = true;
            // 
            // Dvg_Meter_PowerActive
            // 
            Dvg_Meter_PowerActive.BaseArcColor = System.Drawing.Color.Black;
            Dvg_Meter_PowerActive.BaseArcStart = 135;
            Dvg_Meter_PowerActive.BaseArcSweep = 270;
            Dvg_Meter_PowerActive.BaseArcWidth = 2;
            Dvg_Meter_PowerActive.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvg_Meter_PowerActive.Error = false;
            Dvg_Meter_PowerActive.Location = new System.Drawing.Point(3, 3);
            Dvg_Meter_PowerActive.Name = "Dvg_Meter_PowerActive";
            Dvg_Meter_PowerActive.Range_Idx = 3;
            Dvg_Meter_PowerActive.RangeColor = System.Drawing.Color.Lime;
            Dvg_Meter_PowerActive.RangeEnabled = true;
            Dvg_Meter_PowerActive.RangesColor = new System.Drawing.Color[]
    {
        System.Drawing.Color.Red,
        System.Drawing.Color.Red,
        System.Drawing.Color.Green,
        System.Drawing.Color.Lime,
        System.Drawing.Color.Red
    };
            Dvg_Meter_PowerActive.RangesEnabled = new bool[]
    {
        false,
        true,
        false,
        true,
        false
    };
            Dvg_Meter_PowerActive.RangesStartValue = new float[]
    {
        -50F,
        -5000F,
        -10F,
        0F,
        30F
    };
            Dvg_Meter_PowerActive.RangesStopValue = new float[]
    {
        -30F,
        0F,
        10F,
        5000F,
        50F
    };
            Dvg_Meter_PowerActive.RangeStartValue = 0F;
            Dvg_Meter_PowerActive.RangeStopValue = 5000F;
            Tlp_Meter.SetRowSpan(Dvg_Meter_PowerActive, 2);
            Dvg_Meter_PowerActive.ScaleExponent = 3;
            Dvg_Meter_PowerActive.ScaleFormat = "#0.0";
            Dvg_Meter_PowerActive.ScaleLinesMajorCount = 5;
            Dvg_Meter_PowerActive.ScaleLinesMajorWidth = 2;
            Dvg_Meter_PowerActive.ScaleMaxAuto = true;
            Dvg_Meter_PowerActive.ScaleMaxValue = 1200F;
            Dvg_Meter_PowerActive.ScaleMinAuto = true;
            Dvg_Meter_PowerActive.ScaleMinValue = -1200F;
            Dvg_Meter_PowerActive.Size = new System.Drawing.Size(223, 210);
            Dvg_Meter_PowerActive.TabIndex = 4;
            Dvg_Meter_PowerActive.Text = "Meter Power Active (P)";
            Dvg_Meter_PowerActive.Unit = "W";
            Dvg_Meter_PowerActive.Value = 0F;
            Dvg_Meter_PowerActive.Value3Type = MiscLib.DataValueGauge.Controls.DataValueGauge2Control.Value3Types.RST;
            Dvg_Meter_PowerActive.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            Dvg_Meter_PowerActive.ValueFontAutosize = true;
            Dvg_Meter_PowerActive.ValueR = float.NaN;
            Dvg_Meter_PowerActive.ValueS = float.NaN;
            Dvg_Meter_PowerActive.ValueT = float.NaN;
            Dvg_Meter_PowerActive.ValueView = true;
            // 
            // Dvc_Meter_TotalSell
            // 
            Tlp_Meter.SetColumnSpan(Dvc_Meter_TotalSell, 2);
            Dvc_Meter_TotalSell.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.Bottom;
            Dvc_Meter_TotalSell.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvc_Meter_TotalSell.IntegerDigit = 4;
            Dvc_Meter_TotalSell.Location = new System.Drawing.Point(3, 436);
            Dvc_Meter_TotalSell.Name = "Dvc_Meter_TotalSell";
            Dvc_Meter_TotalSell.Size = new System.Drawing.Size(452, 60);
            Dvc_Meter_TotalSell.TabIndex = 8;
            Dvc_Meter_TotalSell.Text = "Total Sell";
            Dvc_Meter_TotalSell.Unit = "kWh";
            Dvc_Meter_TotalSell.Value = 0D;
            Dvc_Meter_TotalSell.ValueDateTime = new System.DateTime(0L);
            // 
            // Dvc_Meter_TotalBuy
            // 
            Tlp_Meter.SetColumnSpan(Dvc_Meter_TotalBuy, 2);
            Dvc_Meter_TotalBuy.DateTimeStateView = MiscLib.DataValue.Controls.DataValueCounter2Control.DateTimeStateViews.Bottom;
            Dvc_Meter_TotalBuy.Dock = System.Windows.Forms.DockStyle.Fill;
            Dvc_Meter_TotalBuy.IntegerDigit = 4;
            Dvc_Meter_TotalBuy.Location = new System.Drawing.Point(461, 436);
            Dvc_Meter_TotalBuy.Name = "Dvc_Meter_TotalBuy";
            Dvc_Meter_TotalBuy.Size = new System.Drawing.Size(452, 60);
            Dvc_Meter_TotalBuy.TabIndex = 9;
            Dvc_Meter_TotalBuy.Text = "Total Buy";
            Dvc_Meter_TotalBuy.Unit = "kWh";
            Dvc_Meter_TotalBuy.Value = 0D;
            Dvc_Meter_TotalBuy.ValueDateTime = new System.DateTime(0L);
            // 
            // Dcc_Meter
            // 
            Tlp_Meter.SetColumnSpan(Dcc_Meter, 4);
            Dcc_Meter.Dock = System.Windows.Forms.DockStyle.Fill;
            Dcc_Meter.HistoryTime = System.TimeSpan.Parse("00:30:00");
            Dcc_Meter.Location = new System.Drawing.Point(3, 219);
            Dcc_Meter.Name = "Dcc_Meter";
            Dcc_Meter.Size = new System.Drawing.Size(910, 211);
            Dcc_Meter.TabIndex = 10;
            // 
            // Tssl_Meter
            // 
            Tssl_Meter.Name = "Tssl_Meter";
            Tssl_Meter.Size = new System.Drawing.Size(38, 18);
            Tssl_Meter.Text = "Meter";
            // 
            // Tssl_MeterGroupState
            // 
            Tssl_MeterGroupState.Name = "Tssl_MeterGroupState";
            Tssl_MeterGroupState.Size = new System.Drawing.Size(33, 18);
            Tssl_MeterGroupState.Text = "State";
            // 
            // Tss_Meter
            // 
            Tss_Meter.Name = "Tss_Meter";
            Tss_Meter.Size = new System.Drawing.Size(6, 23);
            // 
            // GoodweET_MeterControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(Tlp_Meter);
            Controls.Add(MainStatus);
            Controls.Add(MainStrip);
            Name = "GoodweET_MeterControl";
            Size = new System.Drawing.Size(916, 547);
            MainStrip.ResumeLayout(false);
            MainStrip.PerformLayout();
            MainStatus.ResumeLayout(false);
            MainStatus.PerformLayout();
            Tlp_Meter.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip MainStrip;
        private System.Windows.Forms.StatusStrip MainStatus;
        private System.Windows.Forms.TableLayoutPanel Tlp_Meter;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerActive;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerReactive;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerApparent;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerFactor;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Meter_TotalSell;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Meter_TotalBuy;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Ssll_ConnectStatus;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Ssll_CommunicationStatus;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator2;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private MiscLib.DataChart.DataChartControl Dcc_Meter;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Meter_PowerAngle;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_MeterGroupState;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Meter;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_Meter;
    }
}
