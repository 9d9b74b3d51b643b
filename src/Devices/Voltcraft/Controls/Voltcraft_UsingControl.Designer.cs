namespace CommunicLib.Devices.Voltcraft.Controls
{
    partial class Voltcraft_UsingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Voltcraft_UsingControl));
            this.Sts_Voltcraft = new System.Windows.Forms.StatusStrip();
            this.Tssl_ConnClosed = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnType = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssll_ConnTXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_ConnRXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_SP_DTR = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tssll_SP_DSR = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Sss_Connection = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Automatic = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.Tssl_Output = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Tspb_OutCycle = new System.Windows.Forms.ToolStripProgressBar();
            this.Tlp_Voltcraft = new System.Windows.Forms.ToolStrip();
            this.Tsb_ConnRefresh = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ConnName = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ConnOpen = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ConnClose = new System.Windows.Forms.ToolStripButton();
            this.Tss_Conn = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_DeviceInit = new System.Windows.Forms.ToolStripButton();
            this.Tsb_DeviceIdent = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ValueRead = new System.Windows.Forms.ToolStripButton();
            this.Tltb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.Tsb_OutOn = new System.Windows.Forms.ToolStripButton();
            this.Tsb_OutOff = new System.Windows.Forms.ToolStripButton();
            this.Tsb_OutOffOn = new System.Windows.Forms.ToolStripButton();
            this.Tsb_CcSound = new System.Windows.Forms.ToolStripButton();
            this.Tss_Commands = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_DeviceLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_DeviceLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ProtLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ProtLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_ConnLog = new System.Windows.Forms.ToolStripButton();
            this.Tscb_ConnLog = new System.Windows.Forms.ToolStripComboBox();
            this.Tlp_Monitor = new System.Windows.Forms.TableLayoutPanel();
            this.Pan_Current = new System.Windows.Forms.Panel();
            this.Txb_Current = new System.Windows.Forms.TextBox();
            this.Pic_CurrentError = new System.Windows.Forms.PictureBox();
            this.Lbl_CurrentValue = new System.Windows.Forms.Label();
            this.Btn_CurrentWrite = new System.Windows.Forms.Button();
            this.Dvg_Voltage = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Current = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Dvg_Power = new MiscLib.DataValueGauge.Controls.DataValueGauge2Control();
            this.Grb_Setup = new System.Windows.Forms.GroupBox();
            this.Tlp_Preset = new System.Windows.Forms.TableLayoutPanel();
            this.PresetViewJ = new Voltcraft_PresetControl();
            this.PresetViewI = new Voltcraft_PresetControl();
            this.PresetViewH = new Voltcraft_PresetControl();
            this.PresetViewG = new Voltcraft_PresetControl();
            this.PresetViewF = new Voltcraft_PresetControl();
            this.PresetViewE = new Voltcraft_PresetControl();
            this.PresetViewD = new Voltcraft_PresetControl();
            this.PresetViewC = new Voltcraft_PresetControl();
            this.PresetViewB = new Voltcraft_PresetControl();
            this.PresetViewA = new Voltcraft_PresetControl();
            this.Tab_Data = new System.Windows.Forms.TabControl();
            this.Tab_DataChart = new System.Windows.Forms.TabPage();
            this.Dcc_Data = new MiscLib.DataChart.DataChartControl();
            this.Tab_DataAnalyze = new System.Windows.Forms.TabPage();
            this.Tlp_DataAnalyze = new System.Windows.Forms.TableLayoutPanel();
            this.Dvt_VoltageAvg = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_CurrentMax = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_CurrentMin = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_VoltageMax = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_CurrentAvg = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvt_VoltageMin = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Grb_Output = new System.Windows.Forms.GroupBox();
            this.Dvt_CVCC = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Pic_Output = new System.Windows.Forms.PictureBox();
            this.Pan_Voltage = new System.Windows.Forms.Panel();
            this.Txb_Voltage = new System.Windows.Forms.TextBox();
            this.Pic_VoltageError = new System.Windows.Forms.PictureBox();
            this.Lbl_VoltageValue = new System.Windows.Forms.Label();
            this.Btn_VoltageWrite = new System.Windows.Forms.Button();
            this.Iml_Output = new System.Windows.Forms.ImageList(this.components);
            this.Sts_Voltcraft.SuspendLayout();
            this.Tlp_Voltcraft.SuspendLayout();
            this.Tlp_Monitor.SuspendLayout();
            this.Pan_Current.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_CurrentError)).BeginInit();
            this.Grb_Setup.SuspendLayout();
            this.Tlp_Preset.SuspendLayout();
            this.Tab_Data.SuspendLayout();
            this.Tab_DataChart.SuspendLayout();
            this.Tab_DataAnalyze.SuspendLayout();
            this.Tlp_DataAnalyze.SuspendLayout();
            this.Grb_Output.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Output)).BeginInit();
            this.Pan_Voltage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_VoltageError)).BeginInit();
            this.SuspendLayout();
            // 
            // Sts_Voltcraft
            // 
            this.Sts_Voltcraft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_ConnClosed,
            this.Tssl_ConnOpen,
            this.Tssl_ConnType,
            this.Tssll_ConnTXB,
            this.Tssll_ConnRXB,
            this.Tssll_SP_DTR,
            this.Tssll_SP_DSR,
            this.Sss_Connection,
            this.Tssl_Automatic,
            this.statusStripSeparator1,
            this.Tssl_Output,
            this.Tspb_OutCycle});
            this.Sts_Voltcraft.Location = new System.Drawing.Point(0, 643);
            this.Sts_Voltcraft.Name = "Sts_Voltcraft";
            this.Sts_Voltcraft.Size = new System.Drawing.Size(961, 23);
            this.Sts_Voltcraft.TabIndex = 2;
            this.Sts_Voltcraft.Text = "statusStrip1";
            // 
            // Tssl_ConnClosed
            // 
            this.Tssl_ConnClosed.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnClosed.Image")));
            this.Tssl_ConnClosed.Name = "Tssl_ConnClosed";
            this.Tssl_ConnClosed.Size = new System.Drawing.Size(16, 18);
            // 
            // Tssl_ConnOpen
            // 
            this.Tssl_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnOpen.Image")));
            this.Tssl_ConnOpen.Name = "Tssl_ConnOpen";
            this.Tssl_ConnOpen.Size = new System.Drawing.Size(16, 18);
            // 
            // Tssl_ConnType
            // 
            this.Tssl_ConnType.Name = "Tssl_ConnType";
            this.Tssl_ConnType.Size = new System.Drawing.Size(60, 18);
            this.Tssl_ConnType.Text = "ConnType";
            this.Tssl_ConnType.ToolTipText = "Connection Type";
            // 
            // Tssll_ConnTXB
            // 
            this.Tssll_ConnTXB.BlinkInterval = 250;
            this.Tssll_ConnTXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.Image")));
            this.Tssll_ConnTXB.Name = "Tssll_ConnTXB";
            this.Tssll_ConnTXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OffImage")));
            this.Tssll_ConnTXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OnImage")));
            this.Tssll_ConnTXB.Prefix = "TXB=";
            this.Tssll_ConnTXB.Size = new System.Drawing.Size(43, 18);
            this.Tssll_ConnTXB.Text = "TXB";
            this.Tssll_ConnTXB.Value = ((ulong)(0ul));
            // 
            // Tssll_ConnRXB
            // 
            this.Tssll_ConnRXB.BlinkInterval = 250;
            this.Tssll_ConnRXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.Image")));
            this.Tssll_ConnRXB.Name = "Tssll_ConnRXB";
            this.Tssll_ConnRXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OffImage")));
            this.Tssll_ConnRXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OnImage")));
            this.Tssll_ConnRXB.Prefix = "RXB=";
            this.Tssll_ConnRXB.Size = new System.Drawing.Size(44, 18);
            this.Tssll_ConnRXB.Text = "RXB";
            this.Tssll_ConnRXB.Value = ((ulong)(0ul));
            // 
            // Tssll_SP_DTR
            // 
            this.Tssll_SP_DTR.BlinkInterval = 0;
            this.Tssll_SP_DTR.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DTR.Image")));
            this.Tssll_SP_DTR.Name = "Tssll_SP_DTR";
            this.Tssll_SP_DTR.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DTR.OffImage")));
            this.Tssll_SP_DTR.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DTR.OnImage")));
            this.Tssll_SP_DTR.Prefix = null;
            this.Tssll_SP_DTR.Size = new System.Drawing.Size(43, 18);
            this.Tssll_SP_DTR.Text = "DTR";
            this.Tssll_SP_DTR.Value = ((ulong)(0ul));
            // 
            // Tssll_SP_DSR
            // 
            this.Tssll_SP_DSR.BlinkInterval = 0;
            this.Tssll_SP_DSR.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DSR.Image")));
            this.Tssll_SP_DSR.Name = "Tssll_SP_DSR";
            this.Tssll_SP_DSR.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DSR.OffImage")));
            this.Tssll_SP_DSR.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_SP_DSR.OnImage")));
            this.Tssll_SP_DSR.Prefix = null;
            this.Tssll_SP_DSR.Size = new System.Drawing.Size(44, 18);
            this.Tssll_SP_DSR.Text = "DSR";
            this.Tssll_SP_DSR.Value = ((ulong)(0ul));
            // 
            // Sss_Connection
            // 
            this.Sss_Connection.Name = "Sss_Connection";
            this.Sss_Connection.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Automatic
            // 
            this.Tssl_Automatic.Name = "Tssl_Automatic";
            this.Tssl_Automatic.Size = new System.Drawing.Size(22, 18);
            this.Tssl_Automatic.Text = "???";
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // Tssl_Output
            // 
            this.Tssl_Output.BlinkInterval = 0;
            this.Tssl_Output.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_Output.Image")));
            this.Tssl_Output.Name = "Tssl_Output";
            this.Tssl_Output.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssl_Output.OffImage")));
            this.Tssl_Output.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssl_Output.OnImage")));
            this.Tssl_Output.Prefix = null;
            this.Tssl_Output.Size = new System.Drawing.Size(40, 18);
            this.Tssl_Output.Text = "Off";
            this.Tssl_Output.Value = ((ulong)(0ul));
            // 
            // Tspb_OutCycle
            // 
            this.Tspb_OutCycle.Maximum = 5000;
            this.Tspb_OutCycle.Name = "Tspb_OutCycle";
            this.Tspb_OutCycle.Size = new System.Drawing.Size(100, 17);
            this.Tspb_OutCycle.Step = 1;
            // 
            // Tlp_Voltcraft
            // 
            this.Tlp_Voltcraft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ConnRefresh,
            this.Tscb_ConnName,
            this.Tsb_ConnOpen,
            this.Tsb_ConnClose,
            this.Tss_Conn,
            this.Tsb_DeviceInit,
            this.Tsb_DeviceIdent,
            this.Tsb_ValueRead,
            this.Tltb_Automatic,
            this.Tsb_OutOn,
            this.Tsb_OutOff,
            this.Tsb_OutOffOn,
            this.Tsb_CcSound,
            this.Tss_Commands,
            this.Tsb_DeviceLog,
            this.Tscb_DeviceLog,
            this.Tsb_ProtLog,
            this.Tscb_ProtLog,
            this.Tsb_ConnLog,
            this.Tscb_ConnLog});
            this.Tlp_Voltcraft.Location = new System.Drawing.Point(0, 0);
            this.Tlp_Voltcraft.Name = "Tlp_Voltcraft";
            this.Tlp_Voltcraft.Size = new System.Drawing.Size(961, 25);
            this.Tlp_Voltcraft.TabIndex = 0;
            this.Tlp_Voltcraft.Text = "toolStrip1";
            // 
            // Tsb_ConnRefresh
            // 
            this.Tsb_ConnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ConnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnRefresh.Image")));
            this.Tsb_ConnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnRefresh.Name = "Tsb_ConnRefresh";
            this.Tsb_ConnRefresh.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ConnRefresh.Text = "Refreh port names";
            this.Tsb_ConnRefresh.Click += new System.EventHandler(this.Tsb_ConnRefresh_Click);
            // 
            // Tscb_ConnName
            // 
            this.Tscb_ConnName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ConnName.Name = "Tscb_ConnName";
            this.Tscb_ConnName.Size = new System.Drawing.Size(75, 25);
            this.Tscb_ConnName.SelectedIndexChanged += new System.EventHandler(this.Tscb_ConnName_SelectedIndexChanged);
            // 
            // Tsb_ConnOpen
            // 
            this.Tsb_ConnOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnOpen.Image")));
            this.Tsb_ConnOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnOpen.Name = "Tsb_ConnOpen";
            this.Tsb_ConnOpen.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ConnOpen.Text = "Port Open";
            this.Tsb_ConnOpen.Click += new System.EventHandler(this.Tsb_ConnOpen_Click);
            // 
            // Tsb_ConnClose
            // 
            this.Tsb_ConnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ConnClose.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnClose.Image")));
            this.Tsb_ConnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnClose.Name = "Tsb_ConnClose";
            this.Tsb_ConnClose.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ConnClose.Text = "Port Close";
            this.Tsb_ConnClose.Click += new System.EventHandler(this.Tsb_ConnClose_Click);
            // 
            // Tss_Conn
            // 
            this.Tss_Conn.Name = "Tss_Conn";
            this.Tss_Conn.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_DeviceInit
            // 
            this.Tsb_DeviceInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DeviceInit.Image")));
            this.Tsb_DeviceInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DeviceInit.Name = "Tsb_DeviceInit";
            this.Tsb_DeviceInit.Size = new System.Drawing.Size(44, 22);
            this.Tsb_DeviceInit.Text = "Init";
            this.Tsb_DeviceInit.Click += new System.EventHandler(this.Tsb_AgilentInit_Click);
            // 
            // Tsb_DeviceIdent
            // 
            this.Tsb_DeviceIdent.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DeviceIdent.Image")));
            this.Tsb_DeviceIdent.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DeviceIdent.Name = "Tsb_DeviceIdent";
            this.Tsb_DeviceIdent.Size = new System.Drawing.Size(54, 22);
            this.Tsb_DeviceIdent.Text = "Ident";
            this.Tsb_DeviceIdent.Click += new System.EventHandler(this.Tsb_Ident_Click);
            // 
            // Tsb_ValueRead
            // 
            this.Tsb_ValueRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ValueRead.Image")));
            this.Tsb_ValueRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ValueRead.Name = "Tsb_ValueRead";
            this.Tsb_ValueRead.Size = new System.Drawing.Size(53, 22);
            this.Tsb_ValueRead.Text = "Read";
            this.Tsb_ValueRead.Click += new System.EventHandler(this.Tsb_ValueRead_Click);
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
            this.Tltb_Automatic.OnCheckedChanged += new System.EventHandler(this.Tltb_Automatic_OnCheckedChanged);
            // 
            // Tsb_OutOn
            // 
            this.Tsb_OutOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_OutOn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OutOn.Image")));
            this.Tsb_OutOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_OutOn.Name = "Tsb_OutOn";
            this.Tsb_OutOn.Size = new System.Drawing.Size(23, 22);
            this.Tsb_OutOn.Text = "Out On";
            this.Tsb_OutOn.Click += new System.EventHandler(this.Tsb_OutOn_Click);
            // 
            // Tsb_OutOff
            // 
            this.Tsb_OutOff.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_OutOff.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OutOff.Image")));
            this.Tsb_OutOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_OutOff.Name = "Tsb_OutOff";
            this.Tsb_OutOff.Size = new System.Drawing.Size(23, 22);
            this.Tsb_OutOff.Text = "Out Off";
            this.Tsb_OutOff.Click += new System.EventHandler(this.Tsb_OutOff_Click);
            // 
            // Tsb_OutOffOn
            // 
            this.Tsb_OutOffOn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_OutOffOn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OutOffOn.Image")));
            this.Tsb_OutOffOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_OutOffOn.Name = "Tsb_OutOffOn";
            this.Tsb_OutOffOn.Size = new System.Drawing.Size(23, 22);
            this.Tsb_OutOffOn.Text = "toolStripButton1";
            this.Tsb_OutOffOn.ToolTipText = "Out Off and alfter 5 sec Out On";
            this.Tsb_OutOffOn.Click += new System.EventHandler(this.Tsb_OutOffOn_Click);
            // 
            // Tsb_CcSound
            // 
            this.Tsb_CcSound.Checked = true;
            this.Tsb_CcSound.CheckOnClick = true;
            this.Tsb_CcSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Tsb_CcSound.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_CcSound.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_CcSound.Image")));
            this.Tsb_CcSound.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_CcSound.Name = "Tsb_CcSound";
            this.Tsb_CcSound.Size = new System.Drawing.Size(23, 22);
            this.Tsb_CcSound.Text = "CC Sound";
            this.Tsb_CcSound.ToolTipText = "CC Sound";
            this.Tsb_CcSound.Click += new System.EventHandler(this.Tsb_CcSound_Click);
            // 
            // Tss_Commands
            // 
            this.Tss_Commands.Name = "Tss_Commands";
            this.Tss_Commands.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_DeviceLog
            // 
            this.Tsb_DeviceLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_DeviceLog.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_DeviceLog.Image")));
            this.Tsb_DeviceLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_DeviceLog.Name = "Tsb_DeviceLog";
            this.Tsb_DeviceLog.Size = new System.Drawing.Size(46, 22);
            this.Tsb_DeviceLog.Text = "Device";
            // 
            // Tscb_DeviceLog
            // 
            this.Tscb_DeviceLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_DeviceLog.MaxDropDownItems = 4;
            this.Tscb_DeviceLog.Name = "Tscb_DeviceLog";
            this.Tscb_DeviceLog.Size = new System.Drawing.Size(80, 25);
            this.Tscb_DeviceLog.ToolTipText = "Device Terminal Level";
            this.Tscb_DeviceLog.SelectedIndexChanged += new System.EventHandler(this.Tscb_DeviceLog_SelectedIndexChanged);
            // 
            // Tsb_ProtLog
            // 
            this.Tsb_ProtLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_ProtLog.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ProtLog.Image")));
            this.Tsb_ProtLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ProtLog.Name = "Tsb_ProtLog";
            this.Tsb_ProtLog.Size = new System.Drawing.Size(33, 22);
            this.Tsb_ProtLog.Text = "Prot";
            // 
            // Tscb_ProtLog
            // 
            this.Tscb_ProtLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ProtLog.MaxDropDownItems = 4;
            this.Tscb_ProtLog.Name = "Tscb_ProtLog";
            this.Tscb_ProtLog.Size = new System.Drawing.Size(80, 25);
            this.Tscb_ProtLog.ToolTipText = "Protcol Terminal Level";
            this.Tscb_ProtLog.SelectedIndexChanged += new System.EventHandler(this.Tscb_ProtLog_SelectedIndexChanged);
            // 
            // Tsb_ConnLog
            // 
            this.Tsb_ConnLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Tsb_ConnLog.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConnLog.Image")));
            this.Tsb_ConnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ConnLog.Name = "Tsb_ConnLog";
            this.Tsb_ConnLog.Size = new System.Drawing.Size(40, 22);
            this.Tsb_ConnLog.Text = "Conn";
            // 
            // Tscb_ConnLog
            // 
            this.Tscb_ConnLog.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_ConnLog.MaxDropDownItems = 4;
            this.Tscb_ConnLog.Name = "Tscb_ConnLog";
            this.Tscb_ConnLog.Size = new System.Drawing.Size(80, 25);
            this.Tscb_ConnLog.ToolTipText = "Connection Terminal Level";
            this.Tscb_ConnLog.SelectedIndexChanged += new System.EventHandler(this.Tscb_ConnLog_SelectedIndexChanged);
            // 
            // Tlp_Monitor
            // 
            this.Tlp_Monitor.ColumnCount = 4;
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Monitor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Tlp_Monitor.Controls.Add(this.Pan_Current, 2, 1);
            this.Tlp_Monitor.Controls.Add(this.Dvg_Voltage, 1, 0);
            this.Tlp_Monitor.Controls.Add(this.Dvg_Current, 2, 0);
            this.Tlp_Monitor.Controls.Add(this.Dvg_Power, 3, 0);
            this.Tlp_Monitor.Controls.Add(this.Grb_Setup, 0, 2);
            this.Tlp_Monitor.Controls.Add(this.Tab_Data, 1, 2);
            this.Tlp_Monitor.Controls.Add(this.Grb_Output, 0, 0);
            this.Tlp_Monitor.Controls.Add(this.Pan_Voltage, 1, 1);
            this.Tlp_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Monitor.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Monitor.Name = "Tlp_Monitor";
            this.Tlp_Monitor.RowCount = 3;
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.Tlp_Monitor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Tlp_Monitor.Size = new System.Drawing.Size(961, 618);
            this.Tlp_Monitor.TabIndex = 3;
            // 
            // Pan_Current
            // 
            this.Pan_Current.Controls.Add(this.Txb_Current);
            this.Pan_Current.Controls.Add(this.Pic_CurrentError);
            this.Pan_Current.Controls.Add(this.Lbl_CurrentValue);
            this.Pan_Current.Controls.Add(this.Btn_CurrentWrite);
            this.Pan_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Current.Location = new System.Drawing.Point(478, 236);
            this.Pan_Current.Name = "Pan_Current";
            this.Pan_Current.Size = new System.Drawing.Size(318, 29);
            this.Pan_Current.TabIndex = 21;
            // 
            // Txb_Current
            // 
            this.Txb_Current.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Current.Location = new System.Drawing.Point(3, 3);
            this.Txb_Current.Name = "Txb_Current";
            this.Txb_Current.Size = new System.Drawing.Size(170, 20);
            this.Txb_Current.TabIndex = 2;
            this.Txb_Current.TextChanged += new System.EventHandler(this.Txb_Current_TextChanged);
            // 
            // Pic_CurrentError
            // 
            this.Pic_CurrentError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_CurrentError.Image = ((System.Drawing.Image)(resources.GetObject("Pic_CurrentError.Image")));
            this.Pic_CurrentError.Location = new System.Drawing.Point(179, 3);
            this.Pic_CurrentError.Name = "Pic_CurrentError";
            this.Pic_CurrentError.Size = new System.Drawing.Size(20, 20);
            this.Pic_CurrentError.TabIndex = 70;
            this.Pic_CurrentError.TabStop = false;
            // 
            // Lbl_CurrentValue
            // 
            this.Lbl_CurrentValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_CurrentValue.Location = new System.Drawing.Point(205, 3);
            this.Lbl_CurrentValue.Name = "Lbl_CurrentValue";
            this.Lbl_CurrentValue.Size = new System.Drawing.Size(29, 23);
            this.Lbl_CurrentValue.TabIndex = 72;
            this.Lbl_CurrentValue.Text = "???";
            this.Lbl_CurrentValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_CurrentWrite
            // 
            this.Btn_CurrentWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_CurrentWrite.Location = new System.Drawing.Point(240, 3);
            this.Btn_CurrentWrite.Name = "Btn_CurrentWrite";
            this.Btn_CurrentWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_CurrentWrite.TabIndex = 3;
            this.Btn_CurrentWrite.Text = "Write";
            this.Btn_CurrentWrite.UseVisualStyleBackColor = true;
            this.Btn_CurrentWrite.Click += new System.EventHandler(this.Btn_CurrentWrite_Click);
            // 
            // Dvg_Voltage
            // 
            this.Dvg_Voltage.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Voltage.BaseArcStart = 135;
            this.Dvg_Voltage.BaseArcSweep = 270;
            this.Dvg_Voltage.BaseArcWidth = 2;
            this.Dvg_Voltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Voltage.Error = false;
            this.Dvg_Voltage.Location = new System.Drawing.Point(154, 3);
            this.Dvg_Voltage.Name = "Dvg_Voltage";
            this.Dvg_Voltage.Range_Idx = 0;
            this.Dvg_Voltage.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Voltage.RangeEnabled = false;
            this.Dvg_Voltage.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Voltage.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Voltage.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Voltage.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Voltage.RangeStartValue = -50F;
            this.Dvg_Voltage.RangeStopValue = -30F;
            this.Dvg_Voltage.ScaleFormat = "0";
            this.Dvg_Voltage.ScaleLinesMajorWidth = 2;
            this.Dvg_Voltage.ScaleMaxAuto = true;
            this.Dvg_Voltage.ScaleMaxValue = 20F;
            this.Dvg_Voltage.ScaleMinValue = 0F;
            this.Dvg_Voltage.Size = new System.Drawing.Size(318, 227);
            this.Dvg_Voltage.TabIndex = 0;
            this.Dvg_Voltage.Text = "Voltage";
            this.Dvg_Voltage.Unit = "V";
            this.Dvg_Voltage.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Voltage.ValueFontAutosize = true;
            this.Dvg_Voltage.ValueFormat = "0.00";
            this.Dvg_Voltage.ValueR = float.NaN;
            this.Dvg_Voltage.ValueS = float.NaN;
            this.Dvg_Voltage.ValueT = float.NaN;
            this.Dvg_Voltage.ValueView = true;
            // 
            // Dvg_Current
            // 
            this.Dvg_Current.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Current.BaseArcStart = 135;
            this.Dvg_Current.BaseArcSweep = 270;
            this.Dvg_Current.BaseArcWidth = 2;
            this.Dvg_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Current.Error = false;
            this.Dvg_Current.Location = new System.Drawing.Point(478, 3);
            this.Dvg_Current.Name = "Dvg_Current";
            this.Dvg_Current.Range_Idx = 0;
            this.Dvg_Current.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Current.RangeEnabled = false;
            this.Dvg_Current.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Current.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Current.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Current.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Current.RangeStartValue = -50F;
            this.Dvg_Current.RangeStopValue = -30F;
            this.Dvg_Current.ScaleFormat = "0.0";
            this.Dvg_Current.ScaleLinesMajorCount = 10;
            this.Dvg_Current.ScaleLinesMajorWidth = 2;
            this.Dvg_Current.ScaleMaxAuto = true;
            this.Dvg_Current.ScaleMaxValue = 1F;
            this.Dvg_Current.ScaleMinValue = 0F;
            this.Dvg_Current.Size = new System.Drawing.Size(318, 227);
            this.Dvg_Current.TabIndex = 1;
            this.Dvg_Current.Text = "Current";
            this.Dvg_Current.Unit = "A";
            this.Dvg_Current.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Current.ValueFontAutosize = true;
            this.Dvg_Current.ValueFormat = "0.000";
            this.Dvg_Current.ValueR = float.NaN;
            this.Dvg_Current.ValueS = float.NaN;
            this.Dvg_Current.ValueT = float.NaN;
            this.Dvg_Current.ValueView = true;
            // 
            // Dvg_Power
            // 
            this.Dvg_Power.BaseArcColor = System.Drawing.Color.Black;
            this.Dvg_Power.BaseArcStart = 135;
            this.Dvg_Power.BaseArcSweep = 270;
            this.Dvg_Power.BaseArcWidth = 2;
            this.Dvg_Power.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvg_Power.Error = false;
            this.Dvg_Power.Location = new System.Drawing.Point(802, 3);
            this.Dvg_Power.Name = "Dvg_Power";
            this.Dvg_Power.Range_Idx = 0;
            this.Dvg_Power.RangeColor = System.Drawing.Color.Red;
            this.Dvg_Power.RangeEnabled = false;
            this.Dvg_Power.RangesColor = new System.Drawing.Color[] {
        System.Drawing.Color.Red,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Green,
        System.Drawing.Color.Orange,
        System.Drawing.Color.Red};
            this.Dvg_Power.RangesEnabled = new bool[] {
        false,
        false,
        false,
        false,
        false};
            this.Dvg_Power.RangesStartValue = new float[] {
        -50F,
        -30F,
        -10F,
        10F,
        30F};
            this.Dvg_Power.RangesStopValue = new float[] {
        -30F,
        -10F,
        10F,
        30F,
        50F};
            this.Dvg_Power.RangeStartValue = -50F;
            this.Dvg_Power.RangeStopValue = -30F;
            this.Tlp_Monitor.SetRowSpan(this.Dvg_Power, 2);
            this.Dvg_Power.ScaleFormat = "0";
            this.Dvg_Power.ScaleLinesMajorCount = 5;
            this.Dvg_Power.ScaleLinesMajorWidth = 2;
            this.Dvg_Power.ScaleMaxAuto = true;
            this.Dvg_Power.ScaleMaxValue = 10F;
            this.Dvg_Power.ScaleMinValue = 0F;
            this.Dvg_Power.Size = new System.Drawing.Size(156, 262);
            this.Dvg_Power.TabIndex = 2;
            this.Dvg_Power.Text = "Power";
            this.Dvg_Power.Unit = "W";
            this.Dvg_Power.ValueFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Dvg_Power.ValueFontAutosize = true;
            this.Dvg_Power.ValueFormat = "0.00";
            this.Dvg_Power.ValueR = float.NaN;
            this.Dvg_Power.ValueS = float.NaN;
            this.Dvg_Power.ValueT = float.NaN;
            this.Dvg_Power.ValueView = true;
            // 
            // Grb_Setup
            // 
            this.Grb_Setup.Controls.Add(this.Tlp_Preset);
            this.Grb_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Setup.Location = new System.Drawing.Point(3, 271);
            this.Grb_Setup.Name = "Grb_Setup";
            this.Grb_Setup.Size = new System.Drawing.Size(145, 344);
            this.Grb_Setup.TabIndex = 13;
            this.Grb_Setup.TabStop = false;
            this.Grb_Setup.Text = "Setup";
            // 
            // Tlp_Preset
            // 
            this.Tlp_Preset.ColumnCount = 1;
            this.Tlp_Preset.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Preset.Controls.Add(this.PresetViewJ, 0, 9);
            this.Tlp_Preset.Controls.Add(this.PresetViewI, 0, 8);
            this.Tlp_Preset.Controls.Add(this.PresetViewH, 0, 7);
            this.Tlp_Preset.Controls.Add(this.PresetViewG, 0, 6);
            this.Tlp_Preset.Controls.Add(this.PresetViewF, 0, 5);
            this.Tlp_Preset.Controls.Add(this.PresetViewE, 0, 4);
            this.Tlp_Preset.Controls.Add(this.PresetViewD, 0, 3);
            this.Tlp_Preset.Controls.Add(this.PresetViewC, 0, 2);
            this.Tlp_Preset.Controls.Add(this.PresetViewB, 0, 1);
            this.Tlp_Preset.Controls.Add(this.PresetViewA, 0, 0);
            this.Tlp_Preset.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Preset.Location = new System.Drawing.Point(3, 16);
            this.Tlp_Preset.Name = "Tlp_Preset";
            this.Tlp_Preset.RowCount = 10;
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.Tlp_Preset.Size = new System.Drawing.Size(139, 325);
            this.Tlp_Preset.TabIndex = 75;
            // 
            // PresetViewJ
            // 
            this.PresetViewJ.BeginComm = false;
            this.PresetViewJ.Buttons = false;
            this.PresetViewJ.Channel = 9;
            this.PresetViewJ.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewJ.Location = new System.Drawing.Point(3, 273);
            this.PresetViewJ.Name = "PresetViewJ";
            this.PresetViewJ.Size = new System.Drawing.Size(133, 49);
            this.PresetViewJ.TabIndex = 9;
            this.PresetViewJ.PresetClick += new System.EventHandler(this.PresetViewJ_PresetClick);
            // 
            // PresetViewI
            // 
            this.PresetViewI.BeginComm = false;
            this.PresetViewI.Buttons = false;
            this.PresetViewI.Channel = 8;
            this.PresetViewI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewI.Location = new System.Drawing.Point(3, 243);
            this.PresetViewI.Name = "PresetViewI";
            this.PresetViewI.Size = new System.Drawing.Size(133, 24);
            this.PresetViewI.TabIndex = 8;
            this.PresetViewI.PresetClick += new System.EventHandler(this.PresetViewI_PresetClick);
            // 
            // PresetViewH
            // 
            this.PresetViewH.BeginComm = false;
            this.PresetViewH.Buttons = false;
            this.PresetViewH.Channel = 7;
            this.PresetViewH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewH.Location = new System.Drawing.Point(3, 213);
            this.PresetViewH.Name = "PresetViewH";
            this.PresetViewH.Size = new System.Drawing.Size(133, 24);
            this.PresetViewH.TabIndex = 7;
            this.PresetViewH.PresetClick += new System.EventHandler(this.PresetViewH_PresetClick);
            // 
            // PresetViewG
            // 
            this.PresetViewG.BeginComm = false;
            this.PresetViewG.Buttons = false;
            this.PresetViewG.Channel = 6;
            this.PresetViewG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewG.Location = new System.Drawing.Point(3, 183);
            this.PresetViewG.Name = "PresetViewG";
            this.PresetViewG.Size = new System.Drawing.Size(133, 24);
            this.PresetViewG.TabIndex = 6;
            this.PresetViewG.PresetClick += new System.EventHandler(this.PresetViewG_PresetClick);
            // 
            // PresetViewF
            // 
            this.PresetViewF.BeginComm = false;
            this.PresetViewF.Buttons = false;
            this.PresetViewF.Channel = 5;
            this.PresetViewF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewF.Location = new System.Drawing.Point(3, 153);
            this.PresetViewF.Name = "PresetViewF";
            this.PresetViewF.Size = new System.Drawing.Size(133, 24);
            this.PresetViewF.TabIndex = 5;
            this.PresetViewF.PresetClick += new System.EventHandler(this.PresetViewF_PresetClick);
            // 
            // PresetViewE
            // 
            this.PresetViewE.BeginComm = false;
            this.PresetViewE.Buttons = false;
            this.PresetViewE.Channel = 4;
            this.PresetViewE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewE.Location = new System.Drawing.Point(3, 123);
            this.PresetViewE.Name = "PresetViewE";
            this.PresetViewE.Size = new System.Drawing.Size(133, 24);
            this.PresetViewE.TabIndex = 4;
            this.PresetViewE.PresetClick += new System.EventHandler(this.PresetViewE_PresetClick);
            // 
            // PresetViewD
            // 
            this.PresetViewD.BeginComm = false;
            this.PresetViewD.Buttons = false;
            this.PresetViewD.Channel = 3;
            this.PresetViewD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewD.Location = new System.Drawing.Point(3, 93);
            this.PresetViewD.Name = "PresetViewD";
            this.PresetViewD.Size = new System.Drawing.Size(133, 24);
            this.PresetViewD.TabIndex = 3;
            this.PresetViewD.PresetClick += new System.EventHandler(this.PresetViewD_PresetClick);
            // 
            // PresetViewC
            // 
            this.PresetViewC.BeginComm = false;
            this.PresetViewC.Buttons = false;
            this.PresetViewC.Channel = 2;
            this.PresetViewC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewC.Location = new System.Drawing.Point(3, 63);
            this.PresetViewC.Name = "PresetViewC";
            this.PresetViewC.Size = new System.Drawing.Size(133, 24);
            this.PresetViewC.TabIndex = 2;
            this.PresetViewC.PresetClick += new System.EventHandler(this.PresetViewC_PresetClick);
            // 
            // PresetViewB
            // 
            this.PresetViewB.BeginComm = false;
            this.PresetViewB.Buttons = false;
            this.PresetViewB.Channel = 1;
            this.PresetViewB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewB.Location = new System.Drawing.Point(3, 33);
            this.PresetViewB.Name = "PresetViewB";
            this.PresetViewB.Size = new System.Drawing.Size(133, 24);
            this.PresetViewB.TabIndex = 1;
            this.PresetViewB.PresetClick += new System.EventHandler(this.PresetViewB_PresetClick);
            // 
            // PresetViewA
            // 
            this.PresetViewA.BeginComm = false;
            this.PresetViewA.Buttons = false;
            this.PresetViewA.Channel = 0;
            this.PresetViewA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PresetViewA.Location = new System.Drawing.Point(3, 3);
            this.PresetViewA.Name = "PresetViewA";
            this.PresetViewA.Size = new System.Drawing.Size(133, 24);
            this.PresetViewA.TabIndex = 0;
            this.PresetViewA.PresetClick += new System.EventHandler(this.PresetViewA_PresetClick);
            // 
            // Tab_Data
            // 
            this.Tlp_Monitor.SetColumnSpan(this.Tab_Data, 3);
            this.Tab_Data.Controls.Add(this.Tab_DataChart);
            this.Tab_Data.Controls.Add(this.Tab_DataAnalyze);
            this.Tab_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Data.Location = new System.Drawing.Point(154, 271);
            this.Tab_Data.Name = "Tab_Data";
            this.Tab_Data.SelectedIndex = 0;
            this.Tab_Data.Size = new System.Drawing.Size(804, 344);
            this.Tab_Data.TabIndex = 18;
            // 
            // Tab_DataChart
            // 
            this.Tab_DataChart.Controls.Add(this.Dcc_Data);
            this.Tab_DataChart.Location = new System.Drawing.Point(4, 22);
            this.Tab_DataChart.Name = "Tab_DataChart";
            this.Tab_DataChart.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_DataChart.Size = new System.Drawing.Size(796, 318);
            this.Tab_DataChart.TabIndex = 0;
            this.Tab_DataChart.Text = "Chart";
            this.Tab_DataChart.UseVisualStyleBackColor = true;
            // 
            // Dcc_Data
            // 
            this.Dcc_Data.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dcc_Data.HistoryTime = System.TimeSpan.Parse("00:30:00");
            this.Dcc_Data.Location = new System.Drawing.Point(3, 3);
            this.Dcc_Data.Name = "Dcc_Data";
            this.Dcc_Data.Size = new System.Drawing.Size(790, 312);
            this.Dcc_Data.TabIndex = 0;
            // 
            // Tab_DataAnalyze
            // 
            this.Tab_DataAnalyze.Controls.Add(this.Tlp_DataAnalyze);
            this.Tab_DataAnalyze.Location = new System.Drawing.Point(4, 22);
            this.Tab_DataAnalyze.Name = "Tab_DataAnalyze";
            this.Tab_DataAnalyze.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_DataAnalyze.Size = new System.Drawing.Size(796, 318);
            this.Tab_DataAnalyze.TabIndex = 1;
            this.Tab_DataAnalyze.Text = "Analyze";
            this.Tab_DataAnalyze.UseVisualStyleBackColor = true;
            // 
            // Tlp_DataAnalyze
            // 
            this.Tlp_DataAnalyze.ColumnCount = 2;
            this.Tlp_DataAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_DataAnalyze.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_DataAnalyze.Controls.Add(this.Dvt_VoltageAvg, 0, 0);
            this.Tlp_DataAnalyze.Controls.Add(this.Dvt_CurrentMax, 1, 1);
            this.Tlp_DataAnalyze.Controls.Add(this.Dvt_CurrentMin, 1, 2);
            this.Tlp_DataAnalyze.Controls.Add(this.Dvt_VoltageMax, 0, 1);
            this.Tlp_DataAnalyze.Controls.Add(this.Dvt_CurrentAvg, 1, 0);
            this.Tlp_DataAnalyze.Controls.Add(this.Dvt_VoltageMin, 0, 2);
            this.Tlp_DataAnalyze.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_DataAnalyze.Location = new System.Drawing.Point(3, 3);
            this.Tlp_DataAnalyze.Name = "Tlp_DataAnalyze";
            this.Tlp_DataAnalyze.RowCount = 3;
            this.Tlp_DataAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_DataAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_DataAnalyze.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_DataAnalyze.Size = new System.Drawing.Size(790, 312);
            this.Tlp_DataAnalyze.TabIndex = 0;
            // 
            // Dvt_VoltageAvg
            // 
            this.Dvt_VoltageAvg.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_VoltageAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_VoltageAvg.Format = "0.0000";
            this.Dvt_VoltageAvg.Location = new System.Drawing.Point(3, 3);
            this.Dvt_VoltageAvg.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_VoltageAvg.Name = "Dvt_VoltageAvg";
            this.Dvt_VoltageAvg.Size = new System.Drawing.Size(389, 98);
            this.Dvt_VoltageAvg.StateStr = null;
            this.Dvt_VoltageAvg.TabIndex = 10;
            this.Dvt_VoltageAvg.Text = "Voltage AVG";
            this.Dvt_VoltageAvg.Unit = null;
            this.Dvt_VoltageAvg.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_VoltageAvg.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_CurrentMax
            // 
            this.Dvt_CurrentMax.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_CurrentMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_CurrentMax.Format = "0.0000";
            this.Dvt_CurrentMax.Location = new System.Drawing.Point(398, 107);
            this.Dvt_CurrentMax.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_CurrentMax.Name = "Dvt_CurrentMax";
            this.Dvt_CurrentMax.Size = new System.Drawing.Size(389, 98);
            this.Dvt_CurrentMax.StateStr = null;
            this.Dvt_CurrentMax.TabIndex = 15;
            this.Dvt_CurrentMax.Text = "Current Max";
            this.Dvt_CurrentMax.Unit = null;
            this.Dvt_CurrentMax.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_CurrentMax.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_CurrentMin
            // 
            this.Dvt_CurrentMin.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_CurrentMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_CurrentMin.Format = "0.0000";
            this.Dvt_CurrentMin.Location = new System.Drawing.Point(398, 211);
            this.Dvt_CurrentMin.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_CurrentMin.Name = "Dvt_CurrentMin";
            this.Dvt_CurrentMin.Size = new System.Drawing.Size(389, 98);
            this.Dvt_CurrentMin.StateStr = null;
            this.Dvt_CurrentMin.TabIndex = 16;
            this.Dvt_CurrentMin.Text = "Current Min";
            this.Dvt_CurrentMin.Unit = null;
            this.Dvt_CurrentMin.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_CurrentMin.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_VoltageMax
            // 
            this.Dvt_VoltageMax.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_VoltageMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_VoltageMax.Format = "0.0000";
            this.Dvt_VoltageMax.Location = new System.Drawing.Point(3, 107);
            this.Dvt_VoltageMax.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_VoltageMax.Name = "Dvt_VoltageMax";
            this.Dvt_VoltageMax.Size = new System.Drawing.Size(389, 98);
            this.Dvt_VoltageMax.StateStr = null;
            this.Dvt_VoltageMax.TabIndex = 11;
            this.Dvt_VoltageMax.Text = "Voltage Max";
            this.Dvt_VoltageMax.Unit = null;
            this.Dvt_VoltageMax.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_VoltageMax.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_CurrentAvg
            // 
            this.Dvt_CurrentAvg.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_CurrentAvg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_CurrentAvg.Format = "0.0000";
            this.Dvt_CurrentAvg.Location = new System.Drawing.Point(398, 3);
            this.Dvt_CurrentAvg.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_CurrentAvg.Name = "Dvt_CurrentAvg";
            this.Dvt_CurrentAvg.Size = new System.Drawing.Size(389, 98);
            this.Dvt_CurrentAvg.StateStr = null;
            this.Dvt_CurrentAvg.TabIndex = 14;
            this.Dvt_CurrentAvg.Text = "Current AVG";
            this.Dvt_CurrentAvg.Unit = null;
            this.Dvt_CurrentAvg.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_CurrentAvg.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Dvt_VoltageMin
            // 
            this.Dvt_VoltageMin.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_VoltageMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvt_VoltageMin.Format = "0.0000";
            this.Dvt_VoltageMin.Location = new System.Drawing.Point(3, 211);
            this.Dvt_VoltageMin.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_VoltageMin.Name = "Dvt_VoltageMin";
            this.Dvt_VoltageMin.Size = new System.Drawing.Size(389, 98);
            this.Dvt_VoltageMin.StateStr = null;
            this.Dvt_VoltageMin.TabIndex = 12;
            this.Dvt_VoltageMin.Text = "Voltage Min";
            this.Dvt_VoltageMin.Unit = null;
            this.Dvt_VoltageMin.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_VoltageMin.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Grb_Output
            // 
            this.Grb_Output.Controls.Add(this.Dvt_CVCC);
            this.Grb_Output.Controls.Add(this.Pic_Output);
            this.Grb_Output.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Output.Location = new System.Drawing.Point(3, 3);
            this.Grb_Output.Name = "Grb_Output";
            this.Tlp_Monitor.SetRowSpan(this.Grb_Output, 2);
            this.Grb_Output.Size = new System.Drawing.Size(145, 262);
            this.Grb_Output.TabIndex = 19;
            this.Grb_Output.TabStop = false;
            this.Grb_Output.Text = "Output";
            // 
            // Dvt_CVCC
            // 
            this.Dvt_CVCC.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvt_CVCC.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.DateTime;
            this.Dvt_CVCC.Format = "0.0000";
            this.Dvt_CVCC.Location = new System.Drawing.Point(6, 71);
            this.Dvt_CVCC.MinimumSize = new System.Drawing.Size(60, 30);
            this.Dvt_CVCC.Name = "Dvt_CVCC";
            this.Dvt_CVCC.Size = new System.Drawing.Size(132, 185);
            this.Dvt_CVCC.StateStr = null;
            this.Dvt_CVCC.TabIndex = 17;
            this.Dvt_CVCC.Text = "Output";
            this.Dvt_CVCC.TextPosition = MiscLib.DataValue.Controls.DataValueText2Control.TextPositions.Top;
            this.Dvt_CVCC.Unit = null;
            this.Dvt_CVCC.ValueBackColor = System.Drawing.SystemColors.Control;
            this.Dvt_CVCC.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvt_CVCC.ValueStr = "Output";
            this.Dvt_CVCC.ViewType = MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes.ValueStr;
            // 
            // Pic_Output
            // 
            this.Pic_Output.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Output.Location = new System.Drawing.Point(6, 19);
            this.Pic_Output.Name = "Pic_Output";
            this.Pic_Output.Size = new System.Drawing.Size(132, 46);
            this.Pic_Output.TabIndex = 9;
            this.Pic_Output.TabStop = false;
            // 
            // Pan_Voltage
            // 
            this.Pan_Voltage.Controls.Add(this.Txb_Voltage);
            this.Pan_Voltage.Controls.Add(this.Pic_VoltageError);
            this.Pan_Voltage.Controls.Add(this.Lbl_VoltageValue);
            this.Pan_Voltage.Controls.Add(this.Btn_VoltageWrite);
            this.Pan_Voltage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Voltage.Location = new System.Drawing.Point(154, 236);
            this.Pan_Voltage.Name = "Pan_Voltage";
            this.Pan_Voltage.Size = new System.Drawing.Size(318, 29);
            this.Pan_Voltage.TabIndex = 20;
            // 
            // Txb_Voltage
            // 
            this.Txb_Voltage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Voltage.Location = new System.Drawing.Point(4, 3);
            this.Txb_Voltage.Name = "Txb_Voltage";
            this.Txb_Voltage.Size = new System.Drawing.Size(169, 20);
            this.Txb_Voltage.TabIndex = 0;
            this.Txb_Voltage.TextChanged += new System.EventHandler(this.Txb_Voltage_TextChanged);
            // 
            // Pic_VoltageError
            // 
            this.Pic_VoltageError.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_VoltageError.Image = ((System.Drawing.Image)(resources.GetObject("Pic_VoltageError.Image")));
            this.Pic_VoltageError.Location = new System.Drawing.Point(179, 3);
            this.Pic_VoltageError.Name = "Pic_VoltageError";
            this.Pic_VoltageError.Size = new System.Drawing.Size(20, 20);
            this.Pic_VoltageError.TabIndex = 69;
            this.Pic_VoltageError.TabStop = false;
            // 
            // Lbl_VoltageValue
            // 
            this.Lbl_VoltageValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_VoltageValue.Location = new System.Drawing.Point(205, 1);
            this.Lbl_VoltageValue.Name = "Lbl_VoltageValue";
            this.Lbl_VoltageValue.Size = new System.Drawing.Size(29, 23);
            this.Lbl_VoltageValue.TabIndex = 71;
            this.Lbl_VoltageValue.Text = "???";
            this.Lbl_VoltageValue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_VoltageWrite
            // 
            this.Btn_VoltageWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_VoltageWrite.Location = new System.Drawing.Point(240, 1);
            this.Btn_VoltageWrite.Name = "Btn_VoltageWrite";
            this.Btn_VoltageWrite.Size = new System.Drawing.Size(75, 23);
            this.Btn_VoltageWrite.TabIndex = 1;
            this.Btn_VoltageWrite.Text = "Write";
            this.Btn_VoltageWrite.UseVisualStyleBackColor = true;
            this.Btn_VoltageWrite.Click += new System.EventHandler(this.Btn_VoltageWrite_Click);
            // 
            // Iml_Output
            // 
            this.Iml_Output.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_Output.ImageStream")));
            this.Iml_Output.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_Output.Images.SetKeyName(0, "iconset_multicolor_power_buttons_1.png");
            this.Iml_Output.Images.SetKeyName(1, "iconset_multicolor_power_buttons_2.png");
            this.Iml_Output.Images.SetKeyName(2, "iconset_multicolor_power_buttons_4.png");
            this.Iml_Output.Images.SetKeyName(3, "iconset_multicolor_power_buttons_5.png");
            // 
            // Voltcraft_UsingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Monitor);
            this.Controls.Add(this.Sts_Voltcraft);
            this.Controls.Add(this.Tlp_Voltcraft);
            this.Name = "Voltcraft_UsingControl";
            this.Size = new System.Drawing.Size(961, 666);
            this.Sts_Voltcraft.ResumeLayout(false);
            this.Sts_Voltcraft.PerformLayout();
            this.Tlp_Voltcraft.ResumeLayout(false);
            this.Tlp_Voltcraft.PerformLayout();
            this.Tlp_Monitor.ResumeLayout(false);
            this.Pan_Current.ResumeLayout(false);
            this.Pan_Current.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_CurrentError)).EndInit();
            this.Grb_Setup.ResumeLayout(false);
            this.Tlp_Preset.ResumeLayout(false);
            this.Tab_Data.ResumeLayout(false);
            this.Tab_DataChart.ResumeLayout(false);
            this.Tab_DataAnalyze.ResumeLayout(false);
            this.Tlp_DataAnalyze.ResumeLayout(false);
            this.Grb_Output.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Output)).EndInit();
            this.Pan_Voltage.ResumeLayout(false);
            this.Pan_Voltage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_VoltageError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tlp_Voltcraft;
        private System.Windows.Forms.StatusStrip Sts_Voltcraft;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnClosed;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnOpen;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnType;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnTXB;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnRXB;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_SP_DTR;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_SP_DSR;
        private System.Windows.Forms.ToolStripButton Tsb_ConnRefresh;
        private System.Windows.Forms.ToolStripComboBox Tscb_ConnName;
        private System.Windows.Forms.ToolStripButton Tsb_ConnOpen;
        private System.Windows.Forms.ToolStripButton Tsb_ConnClose;
        private System.Windows.Forms.ToolStripButton Tsb_DeviceInit;
        private System.Windows.Forms.ToolStripSeparator Tss_Conn;
        private System.Windows.Forms.ToolStripSeparator Tss_Commands;
        private System.Windows.Forms.ToolStripButton Tsb_DeviceLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_DeviceLog;
        private System.Windows.Forms.ToolStripButton Tsb_ProtLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_ProtLog;
        private System.Windows.Forms.ToolStripButton Tsb_ConnLog;
        private System.Windows.Forms.ToolStripComboBox Tscb_ConnLog;
        private System.Windows.Forms.ToolStripButton Tsb_ValueRead;
        private System.Windows.Forms.ToolStripButton Tsb_DeviceIdent;
        private System.Windows.Forms.ToolStripButton Tsb_OutOn;
        private System.Windows.Forms.ToolStripButton Tsb_OutOff;
        private System.Windows.Forms.ToolStripButton Tsb_CcSound;
        private System.Windows.Forms.TableLayoutPanel Tlp_Monitor;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Voltage;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Current;
        private System.Windows.Forms.ImageList Iml_Output;
        private System.Windows.Forms.PictureBox Pic_Output;
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tltb_Automatic;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_VoltageAvg;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_VoltageMax;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_VoltageMin;
        private System.Windows.Forms.GroupBox Grb_Setup;
        private System.Windows.Forms.Button Btn_VoltageWrite;
        private System.Windows.Forms.TextBox Txb_Voltage;
        private System.Windows.Forms.Button Btn_CurrentWrite;
        private System.Windows.Forms.TextBox Txb_Current;
        private System.Windows.Forms.Label Lbl_CurrentValue;
        private System.Windows.Forms.Label Lbl_VoltageValue;
        private System.Windows.Forms.PictureBox Pic_CurrentError;
        private System.Windows.Forms.PictureBox Pic_VoltageError;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_CurrentAvg;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_CurrentMax;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_CurrentMin;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvt_CVCC;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator Sss_Connection;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Automatic;
        private System.Windows.Forms.TabControl Tab_Data;
        private System.Windows.Forms.TabPage Tab_DataChart;
        private System.Windows.Forms.TabPage Tab_DataAnalyze;
        private System.Windows.Forms.TableLayoutPanel Tlp_DataAnalyze;
        private MiscLib.DataChart.DataChartControl Dcc_Data;
        private System.Windows.Forms.GroupBox Grb_Output;
        private System.Windows.Forms.ToolStripButton Tsb_OutOffOn;
        private MiscLib.Components.StatusStripItems.StatusStripSeparator statusStripSeparator1;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssl_Output;
        private System.Windows.Forms.ToolStripProgressBar Tspb_OutCycle;
        private System.Windows.Forms.TableLayoutPanel Tlp_Preset;
        private System.Windows.Forms.Panel Pan_Current;
        private System.Windows.Forms.Panel Pan_Voltage;
        private MiscLib.DataValueGauge.Controls.DataValueGauge2Control Dvg_Power;
        private Voltcraft_PresetControl PresetViewA;
        private Voltcraft_PresetControl PresetViewE;
        private Voltcraft_PresetControl PresetViewD;
        private Voltcraft_PresetControl PresetViewC;
        private Voltcraft_PresetControl PresetViewB;
        private Voltcraft_PresetControl PresetViewJ;
        private Voltcraft_PresetControl PresetViewI;
        private Voltcraft_PresetControl PresetViewH;
        private Voltcraft_PresetControl PresetViewG;
        private Voltcraft_PresetControl PresetViewF;
    }
}
