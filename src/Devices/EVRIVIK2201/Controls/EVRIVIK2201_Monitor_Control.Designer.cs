namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
    partial class EVRIVIK2201_Monitor_Control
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2201_Monitor_Control));
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
            this.Tsddb_AutoSetting = new System.Windows.Forms.ToolStripDropDownButton();
            this.Tsmi_Auto1sec = new System.Windows.Forms.ToolStripMenuItem();
            this.Tsmi_Auto4sec = new System.Windows.Forms.ToolStripMenuItem();
            this.Tmr_Automatic = new System.Windows.Forms.Timer(this.components);
            this.Sts_Monitor = new System.Windows.Forms.StatusStrip();
            this.Tssl_LastReadDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Grb_InputA = new System.Windows.Forms.GroupBox();
            this.Tlp_Input = new System.Windows.Forms.TableLayoutPanel();
            this.Dvl_DI8 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI0 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI9 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI1 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI10 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI2 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI11 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI3 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI12 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI4 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI13 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI5 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Lbl_DI8 = new System.Windows.Forms.Label();
            this.Lbl_DI9 = new System.Windows.Forms.Label();
            this.Lbl_DI11 = new System.Windows.Forms.Label();
            this.Lbl_DI10 = new System.Windows.Forms.Label();
            this.Lbl_DI12 = new System.Windows.Forms.Label();
            this.Lbl_DI13 = new System.Windows.Forms.Label();
            this.Lbl_DI14 = new System.Windows.Forms.Label();
            this.Lbl_DI0 = new System.Windows.Forms.Label();
            this.Lbl_DI2 = new System.Windows.Forms.Label();
            this.Lbl_DI4 = new System.Windows.Forms.Label();
            this.Lbl_DI5 = new System.Windows.Forms.Label();
            this.Lbl_DI1 = new System.Windows.Forms.Label();
            this.Lbl_DI3 = new System.Windows.Forms.Label();
            this.Dvl_DI6 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Lbl_DI6 = new System.Windows.Forms.Label();
            this.Dvl_DI14 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Lbl_DI15 = new System.Windows.Forms.Label();
            this.Lbl_DI7 = new System.Windows.Forms.Label();
            this.Dvl_DI7 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Dvl_DI15 = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Tls_Monitor.SuspendLayout();
            this.Sts_Monitor.SuspendLayout();
            this.Grb_InputA.SuspendLayout();
            this.Tlp_Input.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead,
            this.Tsb_Automatic,
            this.Tsddb_AutoSetting});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(769, 25);
            this.Tls_Monitor.TabIndex = 25;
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
            // Tsb_Automatic
            // 
            this.Tsb_Automatic.CheckOnClick = true;
            this.Tsb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Automatic.Image")));
            this.Tsb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Automatic.Name = "Tsb_Automatic";
            this.Tsb_Automatic.Size = new System.Drawing.Size(83, 22);
            this.Tsb_Automatic.Text = "Automatic";
            this.Tsb_Automatic.CheckedChanged += new System.EventHandler(this.Tsb_Automatic_CheckedChanged);
            // 
            // Tsddb_AutoSetting
            // 
            this.Tsddb_AutoSetting.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsddb_AutoSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsmi_Auto1sec,
            this.Tsmi_Auto4sec});
            this.Tsddb_AutoSetting.Image = ((System.Drawing.Image)(resources.GetObject("Tsddb_AutoSetting.Image")));
            this.Tsddb_AutoSetting.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsddb_AutoSetting.Name = "Tsddb_AutoSetting";
            this.Tsddb_AutoSetting.Size = new System.Drawing.Size(29, 22);
            this.Tsddb_AutoSetting.Text = "Automatic setting";
            // 
            // Tsmi_Auto1sec
            // 
            this.Tsmi_Auto1sec.Name = "Tsmi_Auto1sec";
            this.Tsmi_Auto1sec.Size = new System.Drawing.Size(100, 22);
            this.Tsmi_Auto1sec.Text = "1 sec";
            this.Tsmi_Auto1sec.Click += new System.EventHandler(this.Tsmi_Auto1sec_Click);
            // 
            // Tsmi_Auto4sec
            // 
            this.Tsmi_Auto4sec.Name = "Tsmi_Auto4sec";
            this.Tsmi_Auto4sec.Size = new System.Drawing.Size(100, 22);
            this.Tsmi_Auto4sec.Text = "4 sec";
            this.Tsmi_Auto4sec.Click += new System.EventHandler(this.Tsmi_Auto4sec_Click);
            // 
            // Tmr_Automatic
            // 
            this.Tmr_Automatic.Interval = 1000;
            this.Tmr_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
            // 
            // Sts_Monitor
            // 
            this.Sts_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_LastReadDT});
            this.Sts_Monitor.Location = new System.Drawing.Point(0, 545);
            this.Sts_Monitor.Name = "Sts_Monitor";
            this.Sts_Monitor.Size = new System.Drawing.Size(769, 22);
            this.Sts_Monitor.TabIndex = 26;
            this.Sts_Monitor.Text = "statusStrip1";
            // 
            // Tssl_LastReadDT
            // 
            this.Tssl_LastReadDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_LastReadDT.Image")));
            this.Tssl_LastReadDT.Name = "Tssl_LastReadDT";
            this.Tssl_LastReadDT.Size = new System.Drawing.Size(86, 17);
            this.Tssl_LastReadDT.Text = "Last read DT";
            // 
            // Grb_InputA
            // 
            this.Grb_InputA.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_InputA.Controls.Add(this.Tlp_Input);
            this.Grb_InputA.Location = new System.Drawing.Point(6, 28);
            this.Grb_InputA.Name = "Grb_InputA";
            this.Grb_InputA.Size = new System.Drawing.Size(757, 514);
            this.Grb_InputA.TabIndex = 27;
            this.Grb_InputA.TabStop = false;
            this.Grb_InputA.Text = "Input";
            // 
            // Tlp_Input
            // 
            this.Tlp_Input.ColumnCount = 4;
            this.Tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Input.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Input.Controls.Add(this.Dvl_DI8, 3, 7);
            this.Tlp_Input.Controls.Add(this.Dvl_DI0, 1, 7);
            this.Tlp_Input.Controls.Add(this.Dvl_DI9, 3, 6);
            this.Tlp_Input.Controls.Add(this.Dvl_DI1, 1, 6);
            this.Tlp_Input.Controls.Add(this.Dvl_DI10, 3, 5);
            this.Tlp_Input.Controls.Add(this.Dvl_DI2, 1, 5);
            this.Tlp_Input.Controls.Add(this.Dvl_DI11, 3, 4);
            this.Tlp_Input.Controls.Add(this.Dvl_DI3, 1, 4);
            this.Tlp_Input.Controls.Add(this.Dvl_DI12, 3, 3);
            this.Tlp_Input.Controls.Add(this.Dvl_DI4, 1, 3);
            this.Tlp_Input.Controls.Add(this.Dvl_DI13, 3, 2);
            this.Tlp_Input.Controls.Add(this.Dvl_DI5, 1, 2);
            this.Tlp_Input.Controls.Add(this.Lbl_DI8, 2, 7);
            this.Tlp_Input.Controls.Add(this.Lbl_DI9, 2, 6);
            this.Tlp_Input.Controls.Add(this.Lbl_DI11, 2, 4);
            this.Tlp_Input.Controls.Add(this.Lbl_DI10, 2, 5);
            this.Tlp_Input.Controls.Add(this.Lbl_DI12, 2, 3);
            this.Tlp_Input.Controls.Add(this.Lbl_DI13, 2, 2);
            this.Tlp_Input.Controls.Add(this.Lbl_DI14, 2, 1);
            this.Tlp_Input.Controls.Add(this.Lbl_DI0, 0, 7);
            this.Tlp_Input.Controls.Add(this.Lbl_DI2, 0, 5);
            this.Tlp_Input.Controls.Add(this.Lbl_DI4, 0, 3);
            this.Tlp_Input.Controls.Add(this.Lbl_DI5, 0, 2);
            this.Tlp_Input.Controls.Add(this.Lbl_DI1, 0, 6);
            this.Tlp_Input.Controls.Add(this.Lbl_DI3, 0, 4);
            this.Tlp_Input.Controls.Add(this.Dvl_DI6, 1, 1);
            this.Tlp_Input.Controls.Add(this.Lbl_DI6, 0, 1);
            this.Tlp_Input.Controls.Add(this.Dvl_DI15, 3, 0);
            this.Tlp_Input.Controls.Add(this.Dvl_DI14, 3, 1);
            this.Tlp_Input.Controls.Add(this.Lbl_DI15, 2, 0);
            this.Tlp_Input.Controls.Add(this.Lbl_DI7, 0, 0);
            this.Tlp_Input.Controls.Add(this.Dvl_DI7, 1, 0);
            this.Tlp_Input.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Input.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Input.Name = "Tlp_Input";
            this.Tlp_Input.RowCount = 8;
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Input.Size = new System.Drawing.Size(751, 495);
            this.Tlp_Input.TabIndex = 0;
            // 
            // Dvl_DI8
            // 
            this.Dvl_DI8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI8.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI8.Location = new System.Drawing.Point(564, 430);
            this.Dvl_DI8.Name = "Dvl_DI8";
            this.Dvl_DI8.Size = new System.Drawing.Size(184, 62);
            this.Dvl_DI8.TabIndex = 31;
            this.Dvl_DI8.Text = "dataValueLedControl1";
            // 
            // Dvl_DI0
            // 
            this.Dvl_DI0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI0.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI0.Location = new System.Drawing.Point(190, 430);
            this.Dvl_DI0.Name = "Dvl_DI0";
            this.Dvl_DI0.Size = new System.Drawing.Size(181, 62);
            this.Dvl_DI0.TabIndex = 30;
            this.Dvl_DI0.Text = "dataValueLedControl1";
            // 
            // Dvl_DI9
            // 
            this.Dvl_DI9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI9.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI9.Location = new System.Drawing.Point(564, 369);
            this.Dvl_DI9.Name = "Dvl_DI9";
            this.Dvl_DI9.Size = new System.Drawing.Size(184, 55);
            this.Dvl_DI9.TabIndex = 29;
            this.Dvl_DI9.Text = "dataValueLedControl1";
            // 
            // Dvl_DI1
            // 
            this.Dvl_DI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI1.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI1.Location = new System.Drawing.Point(190, 369);
            this.Dvl_DI1.Name = "Dvl_DI1";
            this.Dvl_DI1.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI1.TabIndex = 28;
            this.Dvl_DI1.Text = "dataValueLedControl1";
            // 
            // Dvl_DI10
            // 
            this.Dvl_DI10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI10.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI10.Location = new System.Drawing.Point(564, 308);
            this.Dvl_DI10.Name = "Dvl_DI10";
            this.Dvl_DI10.Size = new System.Drawing.Size(184, 55);
            this.Dvl_DI10.TabIndex = 27;
            this.Dvl_DI10.Text = "dataValueLedControl1";
            // 
            // Dvl_DI2
            // 
            this.Dvl_DI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI2.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI2.Location = new System.Drawing.Point(190, 308);
            this.Dvl_DI2.Name = "Dvl_DI2";
            this.Dvl_DI2.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI2.TabIndex = 26;
            this.Dvl_DI2.Text = "dataValueLedControl1";
            // 
            // Dvl_DI11
            // 
            this.Dvl_DI11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI11.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI11.Location = new System.Drawing.Point(564, 247);
            this.Dvl_DI11.Name = "Dvl_DI11";
            this.Dvl_DI11.Size = new System.Drawing.Size(184, 55);
            this.Dvl_DI11.TabIndex = 25;
            this.Dvl_DI11.Text = "dataValueLedControl1";
            // 
            // Dvl_DI3
            // 
            this.Dvl_DI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI3.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI3.Location = new System.Drawing.Point(190, 247);
            this.Dvl_DI3.Name = "Dvl_DI3";
            this.Dvl_DI3.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI3.TabIndex = 24;
            this.Dvl_DI3.Text = "dataValueLedControl1";
            // 
            // Dvl_DI12
            // 
            this.Dvl_DI12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI12.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI12.Location = new System.Drawing.Point(564, 186);
            this.Dvl_DI12.Name = "Dvl_DI12";
            this.Dvl_DI12.Size = new System.Drawing.Size(184, 55);
            this.Dvl_DI12.TabIndex = 23;
            this.Dvl_DI12.Text = "dataValueLedControl1";
            // 
            // Dvl_DI4
            // 
            this.Dvl_DI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI4.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI4.Location = new System.Drawing.Point(190, 186);
            this.Dvl_DI4.Name = "Dvl_DI4";
            this.Dvl_DI4.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI4.TabIndex = 22;
            this.Dvl_DI4.Text = "dataValueLedControl1";
            // 
            // Dvl_DI13
            // 
            this.Dvl_DI13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI13.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI13.Location = new System.Drawing.Point(564, 125);
            this.Dvl_DI13.Name = "Dvl_DI13";
            this.Dvl_DI13.Size = new System.Drawing.Size(184, 55);
            this.Dvl_DI13.TabIndex = 21;
            this.Dvl_DI13.Text = "dataValueLedControl1";
            // 
            // Dvl_DI5
            // 
            this.Dvl_DI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI5.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI5.Location = new System.Drawing.Point(190, 125);
            this.Dvl_DI5.Name = "Dvl_DI5";
            this.Dvl_DI5.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI5.TabIndex = 20;
            this.Dvl_DI5.Text = "dataValueLedControl1";
            // 
            // Lbl_DI8
            // 
            this.Lbl_DI8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI8.Location = new System.Drawing.Point(377, 427);
            this.Lbl_DI8.Name = "Lbl_DI8";
            this.Lbl_DI8.Size = new System.Drawing.Size(181, 68);
            this.Lbl_DI8.TabIndex = 18;
            this.Lbl_DI8.Text = "DI8";
            // 
            // Lbl_DI9
            // 
            this.Lbl_DI9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI9.Location = new System.Drawing.Point(377, 366);
            this.Lbl_DI9.Name = "Lbl_DI9";
            this.Lbl_DI9.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI9.TabIndex = 17;
            this.Lbl_DI9.Text = "DI9";
            // 
            // Lbl_DI11
            // 
            this.Lbl_DI11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI11.Location = new System.Drawing.Point(377, 244);
            this.Lbl_DI11.Name = "Lbl_DI11";
            this.Lbl_DI11.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI11.TabIndex = 16;
            this.Lbl_DI11.Text = "DI11";
            // 
            // Lbl_DI10
            // 
            this.Lbl_DI10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI10.Location = new System.Drawing.Point(377, 305);
            this.Lbl_DI10.Name = "Lbl_DI10";
            this.Lbl_DI10.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI10.TabIndex = 15;
            this.Lbl_DI10.Text = "DI10";
            // 
            // Lbl_DI12
            // 
            this.Lbl_DI12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI12.Location = new System.Drawing.Point(377, 183);
            this.Lbl_DI12.Name = "Lbl_DI12";
            this.Lbl_DI12.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI12.TabIndex = 14;
            this.Lbl_DI12.Text = "DI12";
            // 
            // Lbl_DI13
            // 
            this.Lbl_DI13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI13.Location = new System.Drawing.Point(377, 122);
            this.Lbl_DI13.Name = "Lbl_DI13";
            this.Lbl_DI13.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI13.TabIndex = 13;
            this.Lbl_DI13.Text = "DI13";
            // 
            // Lbl_DI14
            // 
            this.Lbl_DI14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI14.Location = new System.Drawing.Point(377, 61);
            this.Lbl_DI14.Name = "Lbl_DI14";
            this.Lbl_DI14.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI14.TabIndex = 12;
            this.Lbl_DI14.Text = "DI14";
            // 
            // Lbl_DI0
            // 
            this.Lbl_DI0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI0.Location = new System.Drawing.Point(3, 427);
            this.Lbl_DI0.Name = "Lbl_DI0";
            this.Lbl_DI0.Size = new System.Drawing.Size(181, 68);
            this.Lbl_DI0.TabIndex = 11;
            this.Lbl_DI0.Text = "DI0";
            // 
            // Lbl_DI2
            // 
            this.Lbl_DI2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI2.Location = new System.Drawing.Point(3, 305);
            this.Lbl_DI2.Name = "Lbl_DI2";
            this.Lbl_DI2.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI2.TabIndex = 10;
            this.Lbl_DI2.Text = "DI2";
            // 
            // Lbl_DI4
            // 
            this.Lbl_DI4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI4.Location = new System.Drawing.Point(3, 183);
            this.Lbl_DI4.Name = "Lbl_DI4";
            this.Lbl_DI4.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI4.TabIndex = 9;
            this.Lbl_DI4.Text = "DI4";
            // 
            // Lbl_DI5
            // 
            this.Lbl_DI5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI5.Location = new System.Drawing.Point(3, 122);
            this.Lbl_DI5.Name = "Lbl_DI5";
            this.Lbl_DI5.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI5.TabIndex = 8;
            this.Lbl_DI5.Text = "DI5";
            // 
            // Lbl_DI1
            // 
            this.Lbl_DI1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI1.Location = new System.Drawing.Point(3, 366);
            this.Lbl_DI1.Name = "Lbl_DI1";
            this.Lbl_DI1.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI1.TabIndex = 7;
            this.Lbl_DI1.Text = "DI1";
            // 
            // Lbl_DI3
            // 
            this.Lbl_DI3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI3.Location = new System.Drawing.Point(3, 244);
            this.Lbl_DI3.Name = "Lbl_DI3";
            this.Lbl_DI3.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI3.TabIndex = 6;
            this.Lbl_DI3.Text = "DI3";
            // 
            // Dvl_DI6
            // 
            this.Dvl_DI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI6.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI6.Location = new System.Drawing.Point(190, 64);
            this.Dvl_DI6.Name = "Dvl_DI6";
            this.Dvl_DI6.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI6.TabIndex = 5;
            this.Dvl_DI6.Text = "dataValueLedControl1";
            // 
            // Lbl_DI6
            // 
            this.Lbl_DI6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI6.Location = new System.Drawing.Point(3, 61);
            this.Lbl_DI6.Name = "Lbl_DI6";
            this.Lbl_DI6.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI6.TabIndex = 4;
            this.Lbl_DI6.Text = "DI6";
            // 
            // Dvl_DI14
            // 
            this.Dvl_DI14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI14.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI14.Location = new System.Drawing.Point(564, 64);
            this.Dvl_DI14.Name = "Dvl_DI14";
            this.Dvl_DI14.Size = new System.Drawing.Size(184, 55);
            this.Dvl_DI14.TabIndex = 19;
            this.Dvl_DI14.Text = "dataValueLedControl1";
            // 
            // Lbl_DI15
            // 
            this.Lbl_DI15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI15.Location = new System.Drawing.Point(377, 0);
            this.Lbl_DI15.Name = "Lbl_DI15";
            this.Lbl_DI15.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI15.TabIndex = 2;
            this.Lbl_DI15.Text = "DI15";
            // 
            // Lbl_DI7
            // 
            this.Lbl_DI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_DI7.Location = new System.Drawing.Point(3, 0);
            this.Lbl_DI7.Name = "Lbl_DI7";
            this.Lbl_DI7.Size = new System.Drawing.Size(181, 61);
            this.Lbl_DI7.TabIndex = 0;
            this.Lbl_DI7.Text = "DI7";
            // 
            // Dvl_DI7
            // 
            this.Dvl_DI7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI7.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI7.Location = new System.Drawing.Point(190, 3);
            this.Dvl_DI7.Name = "Dvl_DI7";
            this.Dvl_DI7.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI7.TabIndex = 1;
            this.Dvl_DI7.Text = "dataValueLedControl1";
            // 
            // Dvl_DI15
            // 
            this.Dvl_DI15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_DI15.LedOnColor = System.Drawing.Color.Fuchsia;
            this.Dvl_DI15.Location = new System.Drawing.Point(190, 3);
            this.Dvl_DI15.Name = "Dvl_DI15";
            this.Dvl_DI15.Size = new System.Drawing.Size(181, 55);
            this.Dvl_DI15.TabIndex = 1;
            this.Dvl_DI15.Text = "Dvl_DI15";
            // 
            // EVRIVIK2201_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_InputA);
            this.Controls.Add(this.Sts_Monitor);
            this.Controls.Add(this.Tls_Monitor);
            this.Name = "EVRIVIK2201_Monitor_Control";
            this.Size = new System.Drawing.Size(769, 567);
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.Sts_Monitor.ResumeLayout(false);
            this.Sts_Monitor.PerformLayout();
            this.Grb_InputA.ResumeLayout(false);
            this.Tlp_Input.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.ToolStripButton Tsb_Automatic;
        private System.Windows.Forms.Timer Tmr_Automatic;
        private System.Windows.Forms.ToolStripDropDownButton Tsddb_AutoSetting;
        private System.Windows.Forms.ToolStripMenuItem Tsmi_Auto1sec;
        private System.Windows.Forms.ToolStripMenuItem Tsmi_Auto4sec;
        private System.Windows.Forms.StatusStrip Sts_Monitor;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_LastReadDT;
        private System.Windows.Forms.GroupBox Grb_InputA;
        private System.Windows.Forms.TableLayoutPanel Tlp_Input;
        private System.Windows.Forms.Label Lbl_DI7;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI7;
        private System.Windows.Forms.Label Lbl_DI6;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI6;
        private System.Windows.Forms.Label Lbl_DI5;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI5;
        private System.Windows.Forms.Label Lbl_DI4;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI4;
        private System.Windows.Forms.Label Lbl_DI3;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI3;
        private System.Windows.Forms.Label Lbl_DI2;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI2;
        private System.Windows.Forms.Label Lbl_DI1;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI1;
        private System.Windows.Forms.Label Lbl_DI0;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI0;
        private System.Windows.Forms.Label Lbl_DI15;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI15;
        private System.Windows.Forms.Label Lbl_DI14;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI14;
        private System.Windows.Forms.Label Lbl_DI13;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI13;
        private System.Windows.Forms.Label Lbl_DI12;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI12;
        private System.Windows.Forms.Label Lbl_DI11;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI11;
        private System.Windows.Forms.Label Lbl_DI10;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI10;
        private System.Windows.Forms.Label Lbl_DI9;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI9;
        private System.Windows.Forms.Label Lbl_DI8;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_DI8;
    }
}
