namespace CommunicLib.BaseMonitor.Client
{
    partial class BaseMonitorClientControl
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMonitorClientControl));
            this.Tls_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_Refresh = new System.Windows.Forms.ToolStripButton();
            this.Tstb_ServerEP = new System.Windows.Forms.ToolStripTextBox();
            this.Tsb_ServerEPError = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Open = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Close = new System.Windows.Forms.ToolStripButton();
            this.Tsb_RegisterSend = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Automatic = new System.Windows.Forms.ToolStripButton();
            this.Tsb_ClientsClearSend = new System.Windows.Forms.ToolStripButton();
            this.Tss_Client = new System.Windows.Forms.ToolStripSeparator();
            this.Tsl_LogLevel = new System.Windows.Forms.ToolStripLabel();
            this.Tscb_LogLevel = new System.Windows.Forms.ToolStripComboBox();
            this.Lbl_RemoteDT = new System.Windows.Forms.Label();
            this.Lbl_RemoteProductName = new System.Windows.Forms.Label();
            this.Txb_RemoteProductName = new System.Windows.Forms.TextBox();
            this.Lbl_RemoteProductVersion = new System.Windows.Forms.Label();
            this.Txb_RemoteProductVersion = new System.Windows.Forms.TextBox();
            this.Lbl_RemoteDT_Diff = new System.Windows.Forms.Label();
            this.Grb_ServerInfo = new System.Windows.Forms.GroupBox();
            this.Txb_RemotePrivateMemory = new MiscLib.Components.TextBoxs.HighlightTextBox();
            this.Lbl_RemotePrivateMemory = new System.Windows.Forms.Label();
            this.Lbl_RemoteHostName = new System.Windows.Forms.Label();
            this.Txb_RemoteHostName = new System.Windows.Forms.TextBox();
            this.Lbl_ServerRunTime = new System.Windows.Forms.Label();
            this.Tlp_Server = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_RemoteInfo = new System.Windows.Forms.GroupBox();
            this.Dgv_ClientInfo = new System.Windows.Forms.DataGridView();
            this.Tls_Grid = new System.Windows.Forms.ToolStrip();
            this.Tsb_GridInit = new System.Windows.Forms.ToolStripButton();
            this.Tsb_GridRefresh = new System.Windows.Forms.ToolStripButton();
            this.Tsb_GridClientsClearSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Grb_ServerRunInfo = new System.Windows.Forms.GroupBox();
            this.Cla_RemoteDT = new MiscLib.Clocks.Controls.ClockAnalog3Control();
            this.Txb_RemoteName = new System.Windows.Forms.TextBox();
            this.Dtp_RemoteDT = new MiscLib.Components.DateTimePickers.HighlightDateTimePicker();
            this.Lbl_RemoteName = new System.Windows.Forms.Label();
            this.Txb_ServerRunTime = new MiscLib.Components.TextBoxs.HighlightTextBox();
            this.RamHistoryView = new MiscLib.DataChart.DataChartControl();
            this.Iml_CommState = new System.Windows.Forms.ImageList();
            this.Tmr_RunInfo = new System.Windows.Forms.Timer();
            this.Tmr_Automatic = new System.Windows.Forms.Timer();
            this.MainStatus = new System.Windows.Forms.StatusStrip();
            this.Tssl_ConnClosed = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnOpen = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssl_ConnType = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tssll_ConnTXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel();
            this.Tssll_ConnRXB = new MiscLib.Components.StatusStripItems.StatusStripLedLabel();
            this.Tls_Main.SuspendLayout();
            this.Grb_ServerInfo.SuspendLayout();
            this.Tlp_Server.SuspendLayout();
            this.Grb_RemoteInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_ClientInfo)).BeginInit();
            this.Tls_Grid.SuspendLayout();
            this.Grb_ServerRunInfo.SuspendLayout();
            this.MainStatus.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Main
            // 
            this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Refresh,
            this.Tstb_ServerEP,
            this.Tsb_ServerEPError,
            this.Tsb_Open,
            this.Tsb_Close,
            this.Tsb_RegisterSend,
            this.Tsb_Automatic,
            this.Tsb_ClientsClearSend,
            this.Tss_Client,
            this.Tsl_LogLevel,
            this.Tscb_LogLevel});
            this.Tls_Main.Location = new System.Drawing.Point(0, 0);
            this.Tls_Main.Name = "Tls_Main";
            this.Tls_Main.Size = new System.Drawing.Size(825, 25);
            this.Tls_Main.TabIndex = 0;
            this.Tls_Main.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            this.Tsb_Refresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_Refresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Refresh.Image")));
            this.Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Refresh.Name = "Tsb_Refresh";
            this.Tsb_Refresh.Size = new System.Drawing.Size(23, 22);
            this.Tsb_Refresh.Text = "toolStripButton1";
            this.Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
            // 
            // Tstb_ServerEP
            // 
            this.Tstb_ServerEP.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.Tstb_ServerEP.Name = "Tstb_ServerEP";
            this.Tstb_ServerEP.Size = new System.Drawing.Size(128, 25);
            this.Tstb_ServerEP.TextChanged += new System.EventHandler(this.Tstb_ServerEP_TextChanged);
            // 
            // Tsb_ServerEPError
            // 
            this.Tsb_ServerEPError.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_ServerEPError.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ServerEPError.Image")));
            this.Tsb_ServerEPError.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ServerEPError.Name = "Tsb_ServerEPError";
            this.Tsb_ServerEPError.Size = new System.Drawing.Size(23, 22);
            this.Tsb_ServerEPError.Text = "Addr error";
            // 
            // Tsb_Open
            // 
            this.Tsb_Open.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Open.Image")));
            this.Tsb_Open.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Open.Name = "Tsb_Open";
            this.Tsb_Open.Size = new System.Drawing.Size(56, 22);
            this.Tsb_Open.Text = "Open";
            this.Tsb_Open.Click += new System.EventHandler(this.Tsb_Open_Click);
            // 
            // Tsb_Close
            // 
            this.Tsb_Close.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Close.Image")));
            this.Tsb_Close.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Close.Name = "Tsb_Close";
            this.Tsb_Close.Size = new System.Drawing.Size(56, 22);
            this.Tsb_Close.Text = "Close";
            this.Tsb_Close.Click += new System.EventHandler(this.Tsb_Close_Click);
            // 
            // Tsb_RegisterSend
            // 
            this.Tsb_RegisterSend.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_RegisterSend.Image")));
            this.Tsb_RegisterSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_RegisterSend.Name = "Tsb_RegisterSend";
            this.Tsb_RegisterSend.Size = new System.Drawing.Size(69, 22);
            this.Tsb_RegisterSend.Text = "Register";
            this.Tsb_RegisterSend.Click += new System.EventHandler(this.Tsb_RegisterSend_Click);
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
            // Tsb_ClientsClearSend
            // 
            this.Tsb_ClientsClearSend.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ClientsClearSend.Image")));
            this.Tsb_ClientsClearSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_ClientsClearSend.Name = "Tsb_ClientsClearSend";
            this.Tsb_ClientsClearSend.Size = new System.Drawing.Size(93, 22);
            this.Tsb_ClientsClearSend.Text = "Clients Clear";
            this.Tsb_ClientsClearSend.Click += new System.EventHandler(this.Tsb_ClientsClear_Click);
            // 
            // Tss_Client
            // 
            this.Tss_Client.Name = "Tss_Client";
            this.Tss_Client.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsl_LogLevel
            // 
            this.Tsl_LogLevel.Name = "Tsl_LogLevel";
            this.Tsl_LogLevel.Size = new System.Drawing.Size(54, 22);
            this.Tsl_LogLevel.Text = "LogLevel";
            // 
            // Tscb_LogLevel
            // 
            this.Tscb_LogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_LogLevel.Name = "Tscb_LogLevel";
            this.Tscb_LogLevel.Size = new System.Drawing.Size(96, 25);
            this.Tscb_LogLevel.SelectedIndexChanged += new System.EventHandler(this.Tscb_LogLevel_SelectedIndexChanged);
            // 
            // Lbl_RemoteDT
            // 
            this.Lbl_RemoteDT.AutoSize = true;
            this.Lbl_RemoteDT.Location = new System.Drawing.Point(6, 49);
            this.Lbl_RemoteDT.Name = "Lbl_RemoteDT";
            this.Lbl_RemoteDT.Size = new System.Drawing.Size(59, 13);
            this.Lbl_RemoteDT.TabIndex = 1;
            this.Lbl_RemoteDT.Text = "RemoteDT";
            // 
            // Lbl_RemoteProductName
            // 
            this.Lbl_RemoteProductName.AutoSize = true;
            this.Lbl_RemoteProductName.Location = new System.Drawing.Point(7, 48);
            this.Lbl_RemoteProductName.Name = "Lbl_RemoteProductName";
            this.Lbl_RemoteProductName.Size = new System.Drawing.Size(75, 13);
            this.Lbl_RemoteProductName.TabIndex = 3;
            this.Lbl_RemoteProductName.Text = "Product Name";
            // 
            // Txb_RemoteProductName
            // 
            this.Txb_RemoteProductName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_RemoteProductName.Location = new System.Drawing.Point(88, 45);
            this.Txb_RemoteProductName.Name = "Txb_RemoteProductName";
            this.Txb_RemoteProductName.Size = new System.Drawing.Size(312, 20);
            this.Txb_RemoteProductName.TabIndex = 4;
            // 
            // Lbl_RemoteProductVersion
            // 
            this.Lbl_RemoteProductVersion.AutoSize = true;
            this.Lbl_RemoteProductVersion.Location = new System.Drawing.Point(40, 74);
            this.Lbl_RemoteProductVersion.Name = "Lbl_RemoteProductVersion";
            this.Lbl_RemoteProductVersion.Size = new System.Drawing.Size(42, 13);
            this.Lbl_RemoteProductVersion.TabIndex = 5;
            this.Lbl_RemoteProductVersion.Text = "Version";
            // 
            // Txb_RemoteProductVersion
            // 
            this.Txb_RemoteProductVersion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_RemoteProductVersion.Location = new System.Drawing.Point(88, 71);
            this.Txb_RemoteProductVersion.Name = "Txb_RemoteProductVersion";
            this.Txb_RemoteProductVersion.Size = new System.Drawing.Size(312, 20);
            this.Txb_RemoteProductVersion.TabIndex = 6;
            // 
            // Lbl_RemoteDT_Diff
            // 
            this.Lbl_RemoteDT_Diff.AutoSize = true;
            this.Lbl_RemoteDT_Diff.Location = new System.Drawing.Point(77, 68);
            this.Lbl_RemoteDT_Diff.Name = "Lbl_RemoteDT_Diff";
            this.Lbl_RemoteDT_Diff.Size = new System.Drawing.Size(16, 13);
            this.Lbl_RemoteDT_Diff.TabIndex = 7;
            this.Lbl_RemoteDT_Diff.Text = "+-";
            // 
            // Grb_ServerInfo
            // 
            this.Grb_ServerInfo.Controls.Add(this.Txb_RemotePrivateMemory);
            this.Grb_ServerInfo.Controls.Add(this.Lbl_RemotePrivateMemory);
            this.Grb_ServerInfo.Controls.Add(this.Lbl_RemoteHostName);
            this.Grb_ServerInfo.Controls.Add(this.Txb_RemoteHostName);
            this.Grb_ServerInfo.Controls.Add(this.Txb_RemoteProductVersion);
            this.Grb_ServerInfo.Controls.Add(this.Lbl_RemoteProductName);
            this.Grb_ServerInfo.Controls.Add(this.Lbl_RemoteProductVersion);
            this.Grb_ServerInfo.Controls.Add(this.Txb_RemoteProductName);
            this.Grb_ServerInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_ServerInfo.Location = new System.Drawing.Point(3, 3);
            this.Grb_ServerInfo.Name = "Grb_ServerInfo";
            this.Grb_ServerInfo.Size = new System.Drawing.Size(406, 122);
            this.Grb_ServerInfo.TabIndex = 8;
            this.Grb_ServerInfo.TabStop = false;
            this.Grb_ServerInfo.Text = "Server Info";
            // 
            // Txb_RemotePrivateMemory
            // 
            this.Txb_RemotePrivateMemory.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_RemotePrivateMemory.HighlightTypes = MiscLib.Components.TextBoxs.HighlightTextBox_Types.Changed;
            this.Txb_RemotePrivateMemory.Location = new System.Drawing.Point(88, 98);
            this.Txb_RemotePrivateMemory.Name = "Txb_RemotePrivateMemory";
            this.Txb_RemotePrivateMemory.Size = new System.Drawing.Size(312, 20);
            this.Txb_RemotePrivateMemory.TabIndex = 13;
            // 
            // Lbl_RemotePrivateMemory
            // 
            this.Lbl_RemotePrivateMemory.AutoSize = true;
            this.Lbl_RemotePrivateMemory.Location = new System.Drawing.Point(15, 101);
            this.Lbl_RemotePrivateMemory.Name = "Lbl_RemotePrivateMemory";
            this.Lbl_RemotePrivateMemory.Size = new System.Drawing.Size(67, 13);
            this.Lbl_RemotePrivateMemory.TabIndex = 12;
            this.Lbl_RemotePrivateMemory.Text = "Private RAM";
            // 
            // Lbl_RemoteHostName
            // 
            this.Lbl_RemoteHostName.AutoSize = true;
            this.Lbl_RemoteHostName.Location = new System.Drawing.Point(22, 22);
            this.Lbl_RemoteHostName.Name = "Lbl_RemoteHostName";
            this.Lbl_RemoteHostName.Size = new System.Drawing.Size(60, 13);
            this.Lbl_RemoteHostName.TabIndex = 11;
            this.Lbl_RemoteHostName.Text = "Host Name";
            // 
            // Txb_RemoteHostName
            // 
            this.Txb_RemoteHostName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_RemoteHostName.Location = new System.Drawing.Point(88, 19);
            this.Txb_RemoteHostName.Name = "Txb_RemoteHostName";
            this.Txb_RemoteHostName.Size = new System.Drawing.Size(312, 20);
            this.Txb_RemoteHostName.TabIndex = 10;
            // 
            // Lbl_ServerRunTime
            // 
            this.Lbl_ServerRunTime.AutoSize = true;
            this.Lbl_ServerRunTime.Location = new System.Drawing.Point(16, 97);
            this.Lbl_ServerRunTime.Name = "Lbl_ServerRunTime";
            this.Lbl_ServerRunTime.Size = new System.Drawing.Size(49, 13);
            this.Lbl_ServerRunTime.TabIndex = 9;
            this.Lbl_ServerRunTime.Text = "Run time";
            // 
            // Tlp_Server
            // 
            this.Tlp_Server.ColumnCount = 2;
            this.Tlp_Server.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Server.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Server.Controls.Add(this.Grb_RemoteInfo, 0, 2);
            this.Tlp_Server.Controls.Add(this.Grb_ServerRunInfo, 1, 0);
            this.Tlp_Server.Controls.Add(this.Grb_ServerInfo, 0, 0);
            this.Tlp_Server.Controls.Add(this.RamHistoryView, 0, 1);
            this.Tlp_Server.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Server.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Server.Name = "Tlp_Server";
            this.Tlp_Server.RowCount = 3;
            this.Tlp_Server.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 128F));
            this.Tlp_Server.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.Tlp_Server.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.Tlp_Server.Size = new System.Drawing.Size(825, 412);
            this.Tlp_Server.TabIndex = 10;
            // 
            // Grb_RemoteInfo
            // 
            this.Tlp_Server.SetColumnSpan(this.Grb_RemoteInfo, 2);
            this.Grb_RemoteInfo.Controls.Add(this.Dgv_ClientInfo);
            this.Grb_RemoteInfo.Controls.Add(this.Tls_Grid);
            this.Grb_RemoteInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_RemoteInfo.Location = new System.Drawing.Point(3, 301);
            this.Grb_RemoteInfo.MinimumSize = new System.Drawing.Size(0, 100);
            this.Grb_RemoteInfo.Name = "Grb_RemoteInfo";
            this.Grb_RemoteInfo.Size = new System.Drawing.Size(819, 108);
            this.Grb_RemoteInfo.TabIndex = 12;
            this.Grb_RemoteInfo.TabStop = false;
            this.Grb_RemoteInfo.Text = "Clients Info";
            // 
            // Dgv_ClientInfo
            // 
            this.Dgv_ClientInfo.AllowUserToAddRows = false;
            this.Dgv_ClientInfo.AllowUserToDeleteRows = false;
            this.Dgv_ClientInfo.AllowUserToResizeRows = false;
            this.Dgv_ClientInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_ClientInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_ClientInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.Dgv_ClientInfo.Location = new System.Drawing.Point(3, 41);
            this.Dgv_ClientInfo.Name = "Dgv_ClientInfo";
            this.Dgv_ClientInfo.ReadOnly = true;
            this.Dgv_ClientInfo.RowHeadersVisible = false;
            this.Dgv_ClientInfo.Size = new System.Drawing.Size(813, 64);
            this.Dgv_ClientInfo.TabIndex = 0;
            // 
            // Tls_Grid
            // 
            this.Tls_Grid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_GridInit,
            this.Tsb_GridRefresh,
            this.Tsb_GridClientsClearSend,
            this.toolStripSeparator1});
            this.Tls_Grid.Location = new System.Drawing.Point(3, 16);
            this.Tls_Grid.Name = "Tls_Grid";
            this.Tls_Grid.Size = new System.Drawing.Size(813, 25);
            this.Tls_Grid.TabIndex = 1;
            this.Tls_Grid.Text = "toolStrip1";
            // 
            // Tsb_GridInit
            // 
            this.Tsb_GridInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_GridInit.Image")));
            this.Tsb_GridInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_GridInit.Name = "Tsb_GridInit";
            this.Tsb_GridInit.Size = new System.Drawing.Size(44, 22);
            this.Tsb_GridInit.Text = "Init";
            this.Tsb_GridInit.Click += new System.EventHandler(this.Tsb_GridInit_Click);
            // 
            // Tsb_GridRefresh
            // 
            this.Tsb_GridRefresh.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_GridRefresh.Image")));
            this.Tsb_GridRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_GridRefresh.Name = "Tsb_GridRefresh";
            this.Tsb_GridRefresh.Size = new System.Drawing.Size(66, 22);
            this.Tsb_GridRefresh.Text = "Refresh";
            this.Tsb_GridRefresh.Click += new System.EventHandler(this.Tsb_GridRefresh_Click);
            // 
            // Tsb_GridClientsClearSend
            // 
            this.Tsb_GridClientsClearSend.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_GridClientsClearSend.Image")));
            this.Tsb_GridClientsClearSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_GridClientsClearSend.Name = "Tsb_GridClientsClearSend";
            this.Tsb_GridClientsClearSend.Size = new System.Drawing.Size(93, 22);
            this.Tsb_GridClientsClearSend.Text = "Clients Clear";
            this.Tsb_GridClientsClearSend.Click += new System.EventHandler(this.Tsb_GridClientsClearSend_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Grb_ServerRunInfo
            // 
            this.Grb_ServerRunInfo.Controls.Add(this.Cla_RemoteDT);
            this.Grb_ServerRunInfo.Controls.Add(this.Txb_RemoteName);
            this.Grb_ServerRunInfo.Controls.Add(this.Dtp_RemoteDT);
            this.Grb_ServerRunInfo.Controls.Add(this.Lbl_RemoteDT);
            this.Grb_ServerRunInfo.Controls.Add(this.Lbl_RemoteName);
            this.Grb_ServerRunInfo.Controls.Add(this.Lbl_ServerRunTime);
            this.Grb_ServerRunInfo.Controls.Add(this.Lbl_RemoteDT_Diff);
            this.Grb_ServerRunInfo.Controls.Add(this.Txb_ServerRunTime);
            this.Grb_ServerRunInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_ServerRunInfo.Location = new System.Drawing.Point(415, 3);
            this.Grb_ServerRunInfo.Name = "Grb_ServerRunInfo";
            this.Grb_ServerRunInfo.Size = new System.Drawing.Size(407, 122);
            this.Grb_ServerRunInfo.TabIndex = 0;
            this.Grb_ServerRunInfo.TabStop = false;
            this.Grb_ServerRunInfo.Text = "Run Info";
            // 
            // Cla_RemoteDT
            // 
            this.Cla_RemoteDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Cla_RemoteDT.DateTimeDiff = System.TimeSpan.Parse("00:00:00");
            this.Cla_RemoteDT.Location = new System.Drawing.Point(332, 45);
            this.Cla_RemoteDT.Minute1TicksEnabled = false;
            this.Cla_RemoteDT.Name = "Cla_RemoteDT";
            this.Cla_RemoteDT.Size = new System.Drawing.Size(69, 69);
            this.Cla_RemoteDT.TabIndex = 11;
            this.Cla_RemoteDT.Text = "clockAnalog3Control1";
            // 
            // Txb_RemoteName
            // 
            this.Txb_RemoteName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_RemoteName.Location = new System.Drawing.Point(71, 19);
            this.Txb_RemoteName.Name = "Txb_RemoteName";
            this.Txb_RemoteName.Size = new System.Drawing.Size(330, 20);
            this.Txb_RemoteName.TabIndex = 10;
            // 
            // Dtp_RemoteDT
            // 
            this.Dtp_RemoteDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dtp_RemoteDT.BackDisabledColor = System.Drawing.Color.Gray;
            this.Dtp_RemoteDT.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.Dtp_RemoteDT.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dtp_RemoteDT.HighlightBackColor = System.Drawing.Color.Empty;
            this.Dtp_RemoteDT.Location = new System.Drawing.Point(71, 45);
            this.Dtp_RemoteDT.Name = "Dtp_RemoteDT";
            this.Dtp_RemoteDT.Size = new System.Drawing.Size(255, 20);
            this.Dtp_RemoteDT.TabIndex = 2;
            this.Dtp_RemoteDT.Value = new System.DateTime(2024, 10, 13, 8, 18, 58, 793);
            // 
            // Lbl_RemoteName
            // 
            this.Lbl_RemoteName.AutoSize = true;
            this.Lbl_RemoteName.Location = new System.Drawing.Point(30, 22);
            this.Lbl_RemoteName.Name = "Lbl_RemoteName";
            this.Lbl_RemoteName.Size = new System.Drawing.Size(35, 13);
            this.Lbl_RemoteName.TabIndex = 9;
            this.Lbl_RemoteName.Text = "Name";
            // 
            // Txb_ServerRunTime
            // 
            this.Txb_ServerRunTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_ServerRunTime.Location = new System.Drawing.Point(71, 94);
            this.Txb_ServerRunTime.Name = "Txb_ServerRunTime";
            this.Txb_ServerRunTime.Size = new System.Drawing.Size(255, 20);
            this.Txb_ServerRunTime.TabIndex = 8;
            // 
            // RamHistoryView
            // 
            this.Tlp_Server.SetColumnSpan(this.RamHistoryView, 2);
            this.RamHistoryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RamHistoryView.Location = new System.Drawing.Point(3, 131);
            this.RamHistoryView.Name = "RamHistoryView";
            this.RamHistoryView.Size = new System.Drawing.Size(819, 164);
            this.RamHistoryView.TabIndex = 13;
            // 
            // Iml_CommState
            // 
            this.Iml_CommState.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_CommState.ImageStream")));
            this.Iml_CommState.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_CommState.Images.SetKeyName(0, "pause");
            this.Iml_CommState.Images.SetKeyName(1, "play");
            this.Iml_CommState.Images.SetKeyName(2, "stop");
            // 
            // Tmr_RunInfo
            // 
            this.Tmr_RunInfo.Interval = 1000;
            this.Tmr_RunInfo.Tick += new System.EventHandler(this.Tmr_RunInfo_Tick);
            // 
            // Tmr_Automatic
            // 
            this.Tmr_Automatic.Interval = 15000;
            this.Tmr_Automatic.Tick += new System.EventHandler(this.Tmr_Automatic_Tick);
            // 
            // MainStatus
            // 
            this.MainStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_ConnClosed,
            this.Tssl_ConnOpen,
            this.Tssl_ConnStatus,
            this.Tssl_ConnType,
            this.Tssll_ConnTXB,
            this.Tssll_ConnRXB});
            this.MainStatus.Location = new System.Drawing.Point(0, 437);
            this.MainStatus.Name = "MainStatus";
            this.MainStatus.Size = new System.Drawing.Size(825, 22);
            this.MainStatus.TabIndex = 11;
            this.MainStatus.Text = "statusStrip1";
            // 
            // Tssl_ConnClosed
            // 
            this.Tssl_ConnClosed.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnClosed.Image")));
            this.Tssl_ConnClosed.Name = "Tssl_ConnClosed";
            this.Tssl_ConnClosed.Size = new System.Drawing.Size(16, 17);
            // 
            // Tssl_ConnOpen
            // 
            this.Tssl_ConnOpen.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_ConnOpen.Image")));
            this.Tssl_ConnOpen.Name = "Tssl_ConnOpen";
            this.Tssl_ConnOpen.Size = new System.Drawing.Size(16, 17);
            // 
            // Tssl_ConnStatus
            // 
            this.Tssl_ConnStatus.Name = "Tssl_ConnStatus";
            this.Tssl_ConnStatus.Size = new System.Drawing.Size(39, 17);
            this.Tssl_ConnStatus.Text = "Status";
            // 
            // Tssl_ConnType
            // 
            this.Tssl_ConnType.Name = "Tssl_ConnType";
            this.Tssl_ConnType.Size = new System.Drawing.Size(31, 17);
            this.Tssl_ConnType.Text = "Type";
            this.Tssl_ConnType.ToolTipText = "Connection Type";
            // 
            // Tssll_ConnTXB
            // 
            this.Tssll_ConnTXB.BlinkInterval = 200;
            this.Tssll_ConnTXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.Image")));
            this.Tssll_ConnTXB.Name = "Tssll_ConnTXB";
            this.Tssll_ConnTXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OffImage")));
            this.Tssll_ConnTXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnTXB.OnImage")));
            this.Tssll_ConnTXB.Prefix = "TxB=";
            this.Tssll_ConnTXB.Size = new System.Drawing.Size(64, 17);
            this.Tssll_ConnTXB.Text = "TxB=???";
            this.Tssll_ConnTXB.Value = ((ulong)(0ul));
            // 
            // Tssll_ConnRXB
            // 
            this.Tssll_ConnRXB.BlinkInterval = 200;
            this.Tssll_ConnRXB.Image = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.Image")));
            this.Tssll_ConnRXB.Name = "Tssll_ConnRXB";
            this.Tssll_ConnRXB.OffImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OffImage")));
            this.Tssll_ConnRXB.OnImage = ((System.Drawing.Image)(resources.GetObject("Tssll_ConnRXB.OnImage")));
            this.Tssll_ConnRXB.Prefix = "RxB=";
            this.Tssll_ConnRXB.Size = new System.Drawing.Size(66, 17);
            this.Tssll_ConnRXB.Text = "RxB=???";
            this.Tssll_ConnRXB.Value = ((ulong)(0ul));
            // 
            // BaseMonitorClientControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Server);
            this.Controls.Add(this.MainStatus);
            this.Controls.Add(this.Tls_Main);
            this.Name = "BaseMonitorClientControl";
            this.Size = new System.Drawing.Size(825, 459);
            this.Load += new System.EventHandler(this.BaseMonitorClientControl_Load);
            this.Tls_Main.ResumeLayout(false);
            this.Tls_Main.PerformLayout();
            this.Grb_ServerInfo.ResumeLayout(false);
            this.Grb_ServerInfo.PerformLayout();
            this.Tlp_Server.ResumeLayout(false);
            this.Grb_RemoteInfo.ResumeLayout(false);
            this.Grb_RemoteInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_ClientInfo)).EndInit();
            this.Tls_Grid.ResumeLayout(false);
            this.Tls_Grid.PerformLayout();
            this.Grb_ServerRunInfo.ResumeLayout(false);
            this.Grb_ServerRunInfo.PerformLayout();
            this.MainStatus.ResumeLayout(false);
            this.MainStatus.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Main;
        private System.Windows.Forms.ToolStripButton Tsb_RegisterSend;
        private System.Windows.Forms.Label Lbl_RemoteDT;
        private MiscLib.Components.DateTimePickers.HighlightDateTimePicker Dtp_RemoteDT;
        private System.Windows.Forms.Label Lbl_RemoteProductName;
        private System.Windows.Forms.TextBox Txb_RemoteProductName;
        private System.Windows.Forms.Label Lbl_RemoteProductVersion;
        private System.Windows.Forms.TextBox Txb_RemoteProductVersion;
        private System.Windows.Forms.Label Lbl_RemoteDT_Diff;
        private System.Windows.Forms.GroupBox Grb_ServerInfo;
        private System.Windows.Forms.Label Lbl_ServerRunTime;
        private MiscLib.Components.TextBoxs.HighlightTextBox Txb_ServerRunTime;
        private System.Windows.Forms.ToolStripButton Tsb_ClientsClearSend;
        private System.Windows.Forms.Label Lbl_RemoteHostName;
        private System.Windows.Forms.TextBox Txb_RemoteHostName;
        private System.Windows.Forms.TableLayoutPanel Tlp_Server;
        private System.Windows.Forms.GroupBox Grb_ServerRunInfo;
        private System.Windows.Forms.ImageList Iml_CommState;
        private MiscLib.Components.TextBoxs.HighlightTextBox Txb_RemotePrivateMemory;
        private System.Windows.Forms.Label Lbl_RemotePrivateMemory;
        private System.Windows.Forms.Timer Tmr_RunInfo;
        private System.Windows.Forms.TextBox Txb_RemoteName;
        private System.Windows.Forms.Label Lbl_RemoteName;
        private System.Windows.Forms.GroupBox Grb_RemoteInfo;
        private System.Windows.Forms.DataGridView Dgv_ClientInfo;
        private System.Windows.Forms.ToolStrip Tls_Grid;
        private System.Windows.Forms.ToolStripButton Tsb_GridInit;
        private MiscLib.DataChart.DataChartControl RamHistoryView;
        private System.Windows.Forms.ToolStripTextBox Tstb_ServerEP;
        private System.Windows.Forms.ToolStripButton Tsb_ServerEPError;
        private System.Windows.Forms.ToolStripButton Tsb_Open;
        private System.Windows.Forms.ToolStripButton Tsb_Close;
        private System.Windows.Forms.ToolStripButton Tsb_Automatic;
        private System.Windows.Forms.Timer Tmr_Automatic;
        private System.Windows.Forms.StatusStrip MainStatus;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnClosed;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnOpen;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnStatus;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_ConnType;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnTXB;
        private MiscLib.Components.StatusStripItems.StatusStripLedLabel Tssll_ConnRXB;
        private System.Windows.Forms.ToolStripLabel Tsl_LogLevel;
        public System.Windows.Forms.ToolStripComboBox Tscb_LogLevel;
        private System.Windows.Forms.ToolStripSeparator Tss_Client;
        private System.Windows.Forms.ToolStripButton Tsb_Refresh;
        private System.Windows.Forms.ToolStripButton Tsb_GridRefresh;
        private System.Windows.Forms.ToolStripButton Tsb_GridClientsClearSend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private MiscLib.Clocks.Controls.ClockAnalog3Control Cla_RemoteDT;
    }
}
