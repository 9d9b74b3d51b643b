namespace CommunicLib.Devices.RTU.Hart.Controls
{
    partial class Rtu_HartAllControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu_HartAllControl));
            this.Tsp_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_Setup_Read = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Monitor_Read = new System.Windows.Forms.ToolStripButton();
            this.Grb_Setup = new System.Windows.Forms.GroupBox();
            this.Btn_Interval_Write = new System.Windows.Forms.Button();
            this.Txb_Interval = new System.Windows.Forms.TextBox();
            this.Lbl_SensInterval = new System.Windows.Forms.Label();
            this.Lbl_Mode = new System.Windows.Forms.Label();
            this.Btn_Mode_Write = new System.Windows.Forms.Button();
            this.Cmb_Mode = new System.Windows.Forms.ComboBox();
            this.Tab_Hart = new System.Windows.Forms.TabControl();
            this.Tab_HartOne00 = new System.Windows.Forms.TabPage();
            this.HartOneView00 = new CommunicLib.Devices.RTU.Hart.Controls.Rtu_HartOneControl();
            this.Tab_HartOne01 = new System.Windows.Forms.TabPage();
            this.HartOneView01 = new CommunicLib.Devices.RTU.Hart.Controls.Rtu_HartOneControl();
            this.Tab_HartOne02 = new System.Windows.Forms.TabPage();
            this.HartOneView02 = new CommunicLib.Devices.RTU.Hart.Controls.Rtu_HartOneControl();
            this.Tab_HartOne03 = new System.Windows.Forms.TabPage();
            this.HartOneView03 = new CommunicLib.Devices.RTU.Hart.Controls.Rtu_HartOneControl();
            this.Iml_State = new System.Windows.Forms.ImageList(this.components);
            this.Grb_Monitor = new System.Windows.Forms.GroupBox();
            this.Txb_Instaled = new System.Windows.Forms.TextBox();
            this.Lbl_Instaled = new System.Windows.Forms.Label();
            this.Txb_CommOK = new System.Windows.Forms.TextBox();
            this.Lbl_CommOK = new System.Windows.Forms.Label();
            this.Tlp_Hart = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_Terminal = new System.Windows.Forms.GroupBox();
            this.Chb_Term_DataDecode = new System.Windows.Forms.CheckBox();
            this.Chb_Term_DataRcv = new System.Windows.Forms.CheckBox();
            this.Chb_Term_DataParse = new System.Windows.Forms.CheckBox();
            this.Chb_Term_DataSnd = new System.Windows.Forms.CheckBox();
            this.Chb_Term_TaskErr = new System.Windows.Forms.CheckBox();
            this.Lbl_Terminal = new System.Windows.Forms.Label();
            this.Chb_Term_TaskInf = new System.Windows.Forms.CheckBox();
            this.Btn_Terminal_Write = new System.Windows.Forms.Button();
            this.Txb_Terminal = new System.Windows.Forms.TextBox();
            this.Sts_Monitor = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tsp_Main.SuspendLayout();
            this.Grb_Setup.SuspendLayout();
            this.Tab_Hart.SuspendLayout();
            this.Tab_HartOne00.SuspendLayout();
            this.Tab_HartOne01.SuspendLayout();
            this.Tab_HartOne02.SuspendLayout();
            this.Tab_HartOne03.SuspendLayout();
            this.Grb_Monitor.SuspendLayout();
            this.Tlp_Hart.SuspendLayout();
            this.Grb_Terminal.SuspendLayout();
            this.Sts_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Main
            // 
            this.Tsp_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Setup_Read,
            this.Tsb_Monitor_Read});
            this.Tsp_Main.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Main.Name = "Tsp_Main";
            this.Tsp_Main.Size = new System.Drawing.Size(769, 25);
            this.Tsp_Main.TabIndex = 18;
            this.Tsp_Main.Text = "Setup Read";
            // 
            // Tsb_Setup_Read
            // 
            this.Tsb_Setup_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Setup_Read.Image")));
            this.Tsb_Setup_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Setup_Read.Name = "Tsb_Setup_Read";
            this.Tsb_Setup_Read.Size = new System.Drawing.Size(86, 22);
            this.Tsb_Setup_Read.Text = "Setup Read";
            this.Tsb_Setup_Read.Click += new System.EventHandler(this.Tsb_Setup_Read_Click);
            // 
            // Tsb_Monitor_Read
            // 
            this.Tsb_Monitor_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Monitor_Read.Image")));
            this.Tsb_Monitor_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Monitor_Read.Name = "Tsb_Monitor_Read";
            this.Tsb_Monitor_Read.Size = new System.Drawing.Size(99, 22);
            this.Tsb_Monitor_Read.Text = "Monitor Read";
            this.Tsb_Monitor_Read.Click += new System.EventHandler(this.Tsb_Monitor_Read_Click);
            // 
            // Grb_Setup
            // 
            this.Grb_Setup.Controls.Add(this.Btn_Interval_Write);
            this.Grb_Setup.Controls.Add(this.Txb_Interval);
            this.Grb_Setup.Controls.Add(this.Lbl_SensInterval);
            this.Grb_Setup.Controls.Add(this.Lbl_Mode);
            this.Grb_Setup.Controls.Add(this.Btn_Mode_Write);
            this.Grb_Setup.Controls.Add(this.Cmb_Mode);
            this.Grb_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Setup.Location = new System.Drawing.Point(3, 3);
            this.Grb_Setup.Name = "Grb_Setup";
            this.Grb_Setup.Size = new System.Drawing.Size(250, 109);
            this.Grb_Setup.TabIndex = 19;
            this.Grb_Setup.TabStop = false;
            this.Grb_Setup.Text = "Setup";
            // 
            // Btn_Interval_Write
            // 
            this.Btn_Interval_Write.Location = new System.Drawing.Point(200, 44);
            this.Btn_Interval_Write.Name = "Btn_Interval_Write";
            this.Btn_Interval_Write.Size = new System.Drawing.Size(27, 23);
            this.Btn_Interval_Write.TabIndex = 23;
            this.Btn_Interval_Write.Text = "W";
            this.Btn_Interval_Write.UseVisualStyleBackColor = true;
            this.Btn_Interval_Write.Click += new System.EventHandler(this.Btn_Interval_Write_Click);
            // 
            // Txb_Interval
            // 
            this.Txb_Interval.Location = new System.Drawing.Point(94, 46);
            this.Txb_Interval.Name = "Txb_Interval";
            this.Txb_Interval.Size = new System.Drawing.Size(100, 20);
            this.Txb_Interval.TabIndex = 22;
            // 
            // Lbl_SensInterval
            // 
            this.Lbl_SensInterval.AutoSize = true;
            this.Lbl_SensInterval.Location = new System.Drawing.Point(10, 49);
            this.Lbl_SensInterval.Name = "Lbl_SensInterval";
            this.Lbl_SensInterval.Size = new System.Drawing.Size(78, 13);
            this.Lbl_SensInterval.TabIndex = 21;
            this.Lbl_SensInterval.Text = "Sensor Interval";
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new System.Drawing.Point(53, 22);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Mode.TabIndex = 19;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Btn_Mode_Write
            // 
            this.Btn_Mode_Write.Location = new System.Drawing.Point(200, 17);
            this.Btn_Mode_Write.Name = "Btn_Mode_Write";
            this.Btn_Mode_Write.Size = new System.Drawing.Size(27, 23);
            this.Btn_Mode_Write.TabIndex = 18;
            this.Btn_Mode_Write.Text = "W";
            this.Btn_Mode_Write.UseVisualStyleBackColor = true;
            this.Btn_Mode_Write.Click += new System.EventHandler(this.Btn_Mode_Write_Click);
            // 
            // Cmb_Mode
            // 
            this.Cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Mode.FormattingEnabled = true;
            this.Cmb_Mode.Location = new System.Drawing.Point(93, 19);
            this.Cmb_Mode.Name = "Cmb_Mode";
            this.Cmb_Mode.Size = new System.Drawing.Size(101, 21);
            this.Cmb_Mode.TabIndex = 16;
            // 
            // Tab_Hart
            // 
            this.Tlp_Hart.SetColumnSpan(this.Tab_Hart, 3);
            this.Tab_Hart.Controls.Add(this.Tab_HartOne00);
            this.Tab_Hart.Controls.Add(this.Tab_HartOne01);
            this.Tab_Hart.Controls.Add(this.Tab_HartOne02);
            this.Tab_Hart.Controls.Add(this.Tab_HartOne03);
            this.Tab_Hart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Hart.ImageList = this.Iml_State;
            this.Tab_Hart.Location = new System.Drawing.Point(3, 118);
            this.Tab_Hart.Multiline = true;
            this.Tab_Hart.Name = "Tab_Hart";
            this.Tab_Hart.SelectedIndex = 0;
            this.Tab_Hart.Size = new System.Drawing.Size(763, 412);
            this.Tab_Hart.TabIndex = 20;
            // 
            // Tab_HartOne00
            // 
            this.Tab_HartOne00.Controls.Add(this.HartOneView00);
            this.Tab_HartOne00.Location = new System.Drawing.Point(4, 23);
            this.Tab_HartOne00.Name = "Tab_HartOne00";
            this.Tab_HartOne00.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HartOne00.Size = new System.Drawing.Size(755, 385);
            this.Tab_HartOne00.TabIndex = 0;
            this.Tab_HartOne00.Text = "00";
            this.Tab_HartOne00.UseVisualStyleBackColor = true;
            // 
            // HartOneView00
            // 
            this.HartOneView00.Buttons = false;
            this.HartOneView00.Channel = ((ushort)(0));
            this.HartOneView00.Data_OneMonitor = null;
            this.HartOneView00.Data_OneSetup = null;
            this.HartOneView00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HartOneView00.Location = new System.Drawing.Point(3, 3);
            this.HartOneView00.Name = "HartOneView00";
            this.HartOneView00.Size = new System.Drawing.Size(749, 379);
            this.HartOneView00.TabIndex = 0;
            this.HartOneView00.OptionWriteClick += new System.EventHandler(this.HartOneView_OptionWriteClick);
            this.HartOneView00.ParamWriteClick += new System.EventHandler(this.HartOneView_ParamWriteClick);
            this.HartOneView00.CommStatWriteClick += new System.EventHandler(this.HartOneView_CommStatWriteClick);
            this.HartOneView00.SetupReadClick += new System.EventHandler(this.HartOneView_SetupReadClick);
            this.HartOneView00.MonitorReadClick += new System.EventHandler(this.HartOneView_MonitorReadClick);
            // 
            // Tab_HartOne01
            // 
            this.Tab_HartOne01.Controls.Add(this.HartOneView01);
            this.Tab_HartOne01.Location = new System.Drawing.Point(4, 23);
            this.Tab_HartOne01.Name = "Tab_HartOne01";
            this.Tab_HartOne01.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HartOne01.Size = new System.Drawing.Size(755, 391);
            this.Tab_HartOne01.TabIndex = 1;
            this.Tab_HartOne01.Text = "01";
            this.Tab_HartOne01.UseVisualStyleBackColor = true;
            // 
            // HartOneView01
            // 
            this.HartOneView01.Buttons = false;
            this.HartOneView01.Channel = ((ushort)(1));
            this.HartOneView01.Data_OneMonitor = null;
            this.HartOneView01.Data_OneSetup = null;
            this.HartOneView01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HartOneView01.Location = new System.Drawing.Point(3, 3);
            this.HartOneView01.Name = "HartOneView01";
            this.HartOneView01.Size = new System.Drawing.Size(749, 385);
            this.HartOneView01.TabIndex = 1;
            this.HartOneView01.OptionWriteClick += new System.EventHandler(this.HartOneView_OptionWriteClick);
            this.HartOneView01.ParamWriteClick += new System.EventHandler(this.HartOneView_ParamWriteClick);
            this.HartOneView01.CommStatWriteClick += new System.EventHandler(this.HartOneView_CommStatWriteClick);
            this.HartOneView01.SetupReadClick += new System.EventHandler(this.HartOneView_SetupReadClick);
            this.HartOneView01.MonitorReadClick += new System.EventHandler(this.HartOneView_MonitorReadClick);
            // 
            // Tab_HartOne02
            // 
            this.Tab_HartOne02.Controls.Add(this.HartOneView02);
            this.Tab_HartOne02.Location = new System.Drawing.Point(4, 23);
            this.Tab_HartOne02.Name = "Tab_HartOne02";
            this.Tab_HartOne02.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HartOne02.Size = new System.Drawing.Size(755, 391);
            this.Tab_HartOne02.TabIndex = 2;
            this.Tab_HartOne02.Text = "02";
            this.Tab_HartOne02.UseVisualStyleBackColor = true;
            // 
            // HartOneView02
            // 
            this.HartOneView02.Buttons = false;
            this.HartOneView02.Channel = ((ushort)(2));
            this.HartOneView02.Data_OneMonitor = null;
            this.HartOneView02.Data_OneSetup = null;
            this.HartOneView02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HartOneView02.Location = new System.Drawing.Point(3, 3);
            this.HartOneView02.Name = "HartOneView02";
            this.HartOneView02.Size = new System.Drawing.Size(749, 385);
            this.HartOneView02.TabIndex = 2;
            this.HartOneView02.OptionWriteClick += new System.EventHandler(this.HartOneView_OptionWriteClick);
            this.HartOneView02.ParamWriteClick += new System.EventHandler(this.HartOneView_ParamWriteClick);
            this.HartOneView02.CommStatWriteClick += new System.EventHandler(this.HartOneView_CommStatWriteClick);
            this.HartOneView02.SetupReadClick += new System.EventHandler(this.HartOneView_SetupReadClick);
            this.HartOneView02.MonitorReadClick += new System.EventHandler(this.HartOneView_MonitorReadClick);
            // 
            // Tab_HartOne03
            // 
            this.Tab_HartOne03.Controls.Add(this.HartOneView03);
            this.Tab_HartOne03.Location = new System.Drawing.Point(4, 23);
            this.Tab_HartOne03.Name = "Tab_HartOne03";
            this.Tab_HartOne03.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HartOne03.Size = new System.Drawing.Size(755, 391);
            this.Tab_HartOne03.TabIndex = 3;
            this.Tab_HartOne03.Text = "03";
            this.Tab_HartOne03.UseVisualStyleBackColor = true;
            // 
            // HartOneView03
            // 
            this.HartOneView03.Buttons = false;
            this.HartOneView03.Channel = ((ushort)(3));
            this.HartOneView03.Data_OneMonitor = null;
            this.HartOneView03.Data_OneSetup = null;
            this.HartOneView03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HartOneView03.Location = new System.Drawing.Point(3, 3);
            this.HartOneView03.Name = "HartOneView03";
            this.HartOneView03.Size = new System.Drawing.Size(749, 385);
            this.HartOneView03.TabIndex = 2;
            this.HartOneView03.OptionWriteClick += new System.EventHandler(this.HartOneView_OptionWriteClick);
            this.HartOneView03.ParamWriteClick += new System.EventHandler(this.HartOneView_ParamWriteClick);
            this.HartOneView03.CommStatWriteClick += new System.EventHandler(this.HartOneView_CommStatWriteClick);
            this.HartOneView03.SetupReadClick += new System.EventHandler(this.HartOneView_SetupReadClick);
            this.HartOneView03.MonitorReadClick += new System.EventHandler(this.HartOneView_MonitorReadClick);
            // 
            // Iml_State
            // 
            this.Iml_State.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_State.ImageStream")));
            this.Iml_State.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_State.Images.SetKeyName(0, "anchor (add).png");
            this.Iml_State.Images.SetKeyName(1, "anchor (delete).png");
            this.Iml_State.Images.SetKeyName(2, "anchor (edit).png");
            this.Iml_State.Images.SetKeyName(3, "anchor.png");
            // 
            // Grb_Monitor
            // 
            this.Grb_Monitor.Controls.Add(this.Txb_Instaled);
            this.Grb_Monitor.Controls.Add(this.Lbl_Instaled);
            this.Grb_Monitor.Controls.Add(this.Txb_CommOK);
            this.Grb_Monitor.Controls.Add(this.Lbl_CommOK);
            this.Grb_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Monitor.Location = new System.Drawing.Point(259, 3);
            this.Grb_Monitor.Name = "Grb_Monitor";
            this.Grb_Monitor.Size = new System.Drawing.Size(250, 109);
            this.Grb_Monitor.TabIndex = 22;
            this.Grb_Monitor.TabStop = false;
            this.Grb_Monitor.Text = "Monitor";
            // 
            // Txb_Instaled
            // 
            this.Txb_Instaled.Location = new System.Drawing.Point(95, 19);
            this.Txb_Instaled.Name = "Txb_Instaled";
            this.Txb_Instaled.Size = new System.Drawing.Size(47, 20);
            this.Txb_Instaled.TabIndex = 22;
            // 
            // Lbl_Instaled
            // 
            this.Lbl_Instaled.AutoSize = true;
            this.Lbl_Instaled.Location = new System.Drawing.Point(45, 22);
            this.Lbl_Instaled.Name = "Lbl_Instaled";
            this.Lbl_Instaled.Size = new System.Drawing.Size(44, 13);
            this.Lbl_Instaled.TabIndex = 21;
            this.Lbl_Instaled.Text = "Instaled";
            // 
            // Txb_CommOK
            // 
            this.Txb_CommOK.Location = new System.Drawing.Point(95, 46);
            this.Txb_CommOK.Name = "Txb_CommOK";
            this.Txb_CommOK.Size = new System.Drawing.Size(47, 20);
            this.Txb_CommOK.TabIndex = 22;
            // 
            // Lbl_CommOK
            // 
            this.Lbl_CommOK.AutoSize = true;
            this.Lbl_CommOK.Location = new System.Drawing.Point(35, 49);
            this.Lbl_CommOK.Name = "Lbl_CommOK";
            this.Lbl_CommOK.Size = new System.Drawing.Size(54, 13);
            this.Lbl_CommOK.TabIndex = 21;
            this.Lbl_CommOK.Text = "Comm OK";
            // 
            // Tlp_Hart
            // 
            this.Tlp_Hart.ColumnCount = 3;
            this.Tlp_Hart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Tlp_Hart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.Tlp_Hart.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.Tlp_Hart.Controls.Add(this.Tab_Hart, 0, 1);
            this.Tlp_Hart.Controls.Add(this.Grb_Monitor, 1, 0);
            this.Tlp_Hart.Controls.Add(this.Grb_Setup, 0, 0);
            this.Tlp_Hart.Controls.Add(this.Grb_Terminal, 2, 0);
            this.Tlp_Hart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Hart.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Hart.Name = "Tlp_Hart";
            this.Tlp_Hart.RowCount = 2;
            this.Tlp_Hart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.Tlp_Hart.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Hart.Size = new System.Drawing.Size(769, 533);
            this.Tlp_Hart.TabIndex = 23;
            // 
            // Grb_Terminal
            // 
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataDecode);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataRcv);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataParse);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataSnd);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_TaskErr);
            this.Grb_Terminal.Controls.Add(this.Lbl_Terminal);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_TaskInf);
            this.Grb_Terminal.Controls.Add(this.Btn_Terminal_Write);
            this.Grb_Terminal.Controls.Add(this.Txb_Terminal);
            this.Grb_Terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Terminal.Location = new System.Drawing.Point(515, 3);
            this.Grb_Terminal.Name = "Grb_Terminal";
            this.Grb_Terminal.Size = new System.Drawing.Size(251, 109);
            this.Grb_Terminal.TabIndex = 23;
            this.Grb_Terminal.TabStop = false;
            this.Grb_Terminal.Text = "Terminal";
            // 
            // Chb_Term_DataDecode
            // 
            this.Chb_Term_DataDecode.AutoSize = true;
            this.Chb_Term_DataDecode.Location = new System.Drawing.Point(90, 85);
            this.Chb_Term_DataDecode.Name = "Chb_Term_DataDecode";
            this.Chb_Term_DataDecode.Size = new System.Drawing.Size(90, 17);
            this.Chb_Term_DataDecode.TabIndex = 31;
            this.Chb_Term_DataDecode.Text = "Data Decode";
            this.Chb_Term_DataDecode.UseVisualStyleBackColor = true;
            this.Chb_Term_DataDecode.CheckedChanged += new System.EventHandler(this.Chb_Term_DataDecode_CheckedChanged);
            // 
            // Chb_Term_DataRcv
            // 
            this.Chb_Term_DataRcv.AutoSize = true;
            this.Chb_Term_DataRcv.Location = new System.Drawing.Point(90, 62);
            this.Chb_Term_DataRcv.Name = "Chb_Term_DataRcv";
            this.Chb_Term_DataRcv.Size = new System.Drawing.Size(72, 17);
            this.Chb_Term_DataRcv.TabIndex = 30;
            this.Chb_Term_DataRcv.Text = "Data Rcv";
            this.Chb_Term_DataRcv.UseVisualStyleBackColor = true;
            this.Chb_Term_DataRcv.CheckedChanged += new System.EventHandler(this.Chb_Term_DataRcv_CheckedChanged);
            // 
            // Chb_Term_DataParse
            // 
            this.Chb_Term_DataParse.AutoSize = true;
            this.Chb_Term_DataParse.Location = new System.Drawing.Point(90, 39);
            this.Chb_Term_DataParse.Name = "Chb_Term_DataParse";
            this.Chb_Term_DataParse.Size = new System.Drawing.Size(79, 17);
            this.Chb_Term_DataParse.TabIndex = 29;
            this.Chb_Term_DataParse.Text = "Data Parse";
            this.Chb_Term_DataParse.UseVisualStyleBackColor = true;
            this.Chb_Term_DataParse.CheckedChanged += new System.EventHandler(this.Chb_Term_DataParse_CheckedChanged);
            // 
            // Chb_Term_DataSnd
            // 
            this.Chb_Term_DataSnd.AutoSize = true;
            this.Chb_Term_DataSnd.Location = new System.Drawing.Point(90, 15);
            this.Chb_Term_DataSnd.Name = "Chb_Term_DataSnd";
            this.Chb_Term_DataSnd.Size = new System.Drawing.Size(71, 17);
            this.Chb_Term_DataSnd.TabIndex = 28;
            this.Chb_Term_DataSnd.Text = "Data Snd";
            this.Chb_Term_DataSnd.UseVisualStyleBackColor = true;
            this.Chb_Term_DataSnd.CheckedChanged += new System.EventHandler(this.Chb_Term_DataSnd_CheckedChanged);
            // 
            // Chb_Term_TaskErr
            // 
            this.Chb_Term_TaskErr.AutoSize = true;
            this.Chb_Term_TaskErr.Location = new System.Drawing.Point(6, 38);
            this.Chb_Term_TaskErr.Name = "Chb_Term_TaskErr";
            this.Chb_Term_TaskErr.Size = new System.Drawing.Size(66, 17);
            this.Chb_Term_TaskErr.TabIndex = 27;
            this.Chb_Term_TaskErr.Text = "Task Err";
            this.Chb_Term_TaskErr.UseVisualStyleBackColor = true;
            this.Chb_Term_TaskErr.CheckedChanged += new System.EventHandler(this.Chb_Term_TaskErr_CheckedChanged);
            // 
            // Lbl_Terminal
            // 
            this.Lbl_Terminal.Location = new System.Drawing.Point(174, 39);
            this.Lbl_Terminal.Name = "Lbl_Terminal";
            this.Lbl_Terminal.Size = new System.Drawing.Size(37, 23);
            this.Lbl_Terminal.TabIndex = 26;
            this.Lbl_Terminal.Text = "???";
            this.Lbl_Terminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chb_Term_TaskInf
            // 
            this.Chb_Term_TaskInf.AutoSize = true;
            this.Chb_Term_TaskInf.Location = new System.Drawing.Point(6, 15);
            this.Chb_Term_TaskInf.Name = "Chb_Term_TaskInf";
            this.Chb_Term_TaskInf.Size = new System.Drawing.Size(65, 17);
            this.Chb_Term_TaskInf.TabIndex = 25;
            this.Chb_Term_TaskInf.Text = "Task Inf";
            this.Chb_Term_TaskInf.UseVisualStyleBackColor = true;
            this.Chb_Term_TaskInf.CheckedChanged += new System.EventHandler(this.Chb_Term_TaskInf_CheckedChanged);
            // 
            // Btn_Terminal_Write
            // 
            this.Btn_Terminal_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Terminal_Write.Location = new System.Drawing.Point(217, 39);
            this.Btn_Terminal_Write.Name = "Btn_Terminal_Write";
            this.Btn_Terminal_Write.Size = new System.Drawing.Size(27, 23);
            this.Btn_Terminal_Write.TabIndex = 24;
            this.Btn_Terminal_Write.Text = "W";
            this.Btn_Terminal_Write.UseVisualStyleBackColor = true;
            this.Btn_Terminal_Write.Click += new System.EventHandler(this.Btn_Terminal_Write_Click);
            // 
            // Txb_Terminal
            // 
            this.Txb_Terminal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Terminal.Location = new System.Drawing.Point(174, 15);
            this.Txb_Terminal.Name = "Txb_Terminal";
            this.Txb_Terminal.Size = new System.Drawing.Size(71, 20);
            this.Txb_Terminal.TabIndex = 23;
            // 
            // Sts_Monitor
            // 
            this.Sts_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
            this.Sts_Monitor.Location = new System.Drawing.Point(0, 558);
            this.Sts_Monitor.Name = "Sts_Monitor";
            this.Sts_Monitor.Size = new System.Drawing.Size(769, 22);
            this.Sts_Monitor.TabIndex = 53;
            this.Sts_Monitor.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(83, 17);
            this.Tssl_UpdateDT.Text = "LastReadDT";
            // 
            // Rtu1_HartAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Hart);
            this.Controls.Add(this.Tsp_Main);
            this.Controls.Add(this.Sts_Monitor);
            this.Name = "Rtu1_HartAllControl";
            this.Size = new System.Drawing.Size(769, 580);
            this.Tsp_Main.ResumeLayout(false);
            this.Tsp_Main.PerformLayout();
            this.Grb_Setup.ResumeLayout(false);
            this.Grb_Setup.PerformLayout();
            this.Tab_Hart.ResumeLayout(false);
            this.Tab_HartOne00.ResumeLayout(false);
            this.Tab_HartOne01.ResumeLayout(false);
            this.Tab_HartOne02.ResumeLayout(false);
            this.Tab_HartOne03.ResumeLayout(false);
            this.Grb_Monitor.ResumeLayout(false);
            this.Grb_Monitor.PerformLayout();
            this.Tlp_Hart.ResumeLayout(false);
            this.Grb_Terminal.ResumeLayout(false);
            this.Grb_Terminal.PerformLayout();
            this.Sts_Monitor.ResumeLayout(false);
            this.Sts_Monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip Tsp_Main;
        private System.Windows.Forms.ToolStripButton Tsb_Setup_Read;
        private System.Windows.Forms.ToolStripButton Tsb_Monitor_Read;
        private System.Windows.Forms.TableLayoutPanel Tlp_Hart;
        private System.Windows.Forms.GroupBox Grb_Terminal;
        private System.Windows.Forms.CheckBox Chb_Term_TaskInf;
        private System.Windows.Forms.CheckBox Chb_Term_TaskErr;
        private System.Windows.Forms.CheckBox Chb_Term_DataSnd;
        private System.Windows.Forms.CheckBox Chb_Term_DataParse;
        private System.Windows.Forms.CheckBox Chb_Term_DataRcv;
        private System.Windows.Forms.CheckBox Chb_Term_DataDecode;
        private System.Windows.Forms.TextBox Txb_Terminal;
        private System.Windows.Forms.Label Lbl_Terminal;
        private System.Windows.Forms.Button Btn_Terminal_Write;
        private System.Windows.Forms.GroupBox Grb_Monitor;
        private System.Windows.Forms.Label Lbl_Instaled;
        private System.Windows.Forms.TextBox Txb_Instaled;
        private System.Windows.Forms.Label Lbl_CommOK;
        private System.Windows.Forms.TextBox Txb_CommOK;
        private System.Windows.Forms.GroupBox Grb_Setup;
        private System.Windows.Forms.Label Lbl_Mode;
        private System.Windows.Forms.ComboBox Cmb_Mode;
        private System.Windows.Forms.Button Btn_Mode_Write;
        private System.Windows.Forms.Label Lbl_SensInterval;
        private System.Windows.Forms.TextBox Txb_Interval;
        private System.Windows.Forms.Button Btn_Interval_Write;
        private System.Windows.Forms.TabControl Tab_Hart;
        private System.Windows.Forms.TabPage Tab_HartOne00;
        private System.Windows.Forms.TabPage Tab_HartOne01;
        private System.Windows.Forms.TabPage Tab_HartOne02;
        private System.Windows.Forms.TabPage Tab_HartOne03;
        private Rtu_HartOneControl HartOneView00;
        private Rtu_HartOneControl HartOneView01;
        private Rtu_HartOneControl HartOneView02;
        private Rtu_HartOneControl HartOneView03;
        private System.Windows.Forms.StatusStrip Sts_Monitor;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private System.Windows.Forms.ImageList Iml_State;
    }
}
