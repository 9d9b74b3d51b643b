namespace CommunicLib.Devices.Telridor.Controls
{
  partial class Telridor_HR20OneControl
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if(disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Telridor_HR20OneControl));
      this.Grb_Options = new System.Windows.Forms.GroupBox();
      this.Txb_Option = new System.Windows.Forms.TextBox();
      this.Chb_DateTimeSynchro = new System.Windows.Forms.CheckBox();
      this.Btn_Option_Write = new System.Windows.Forms.Button();
      this.Chb_Enabled = new System.Windows.Forms.CheckBox();
      this.Txb_CommAddr = new System.Windows.Forms.TextBox();
      this.Lbl_CommAddr = new System.Windows.Forms.Label();
      this.Grb_OneMonitor = new System.Windows.Forms.GroupBox();
      this.Txb_StateDT = new System.Windows.Forms.TextBox();
      this.Lbl_StateDT = new System.Windows.Forms.Label();
      this.Pic_State = new System.Windows.Forms.PictureBox();
      this.Lbl_State = new System.Windows.Forms.Label();
      this.Txb_State = new System.Windows.Forms.TextBox();
      this.Tlp_Main = new System.Windows.Forms.TableLayoutPanel();
      this.Dvv_TempWanted = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvv_Valve = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Dvv_TempMeasure = new MiscLib.DataValue.Controls.DataValueText2Control();
      this.Iml_State = new System.Windows.Forms.ImageList(this.components);
      this.Sts_Monitor = new System.Windows.Forms.StatusStrip();
      this.Tssl_LastReadDT = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_SndCount = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_RcvCount = new System.Windows.Forms.ToolStripStatusLabel();
      this.Tssl_CommPerc = new System.Windows.Forms.ToolStripStatusLabel();
      this.Grb_HomeDevice = new System.Windows.Forms.GroupBox();
      this.Lbl_DeviceCaption = new System.Windows.Forms.Label();
      this.Txb_DeviceCaption = new System.Windows.Forms.TextBox();
      this.Tls_Main = new System.Windows.Forms.ToolStrip();
      this.Tsb_SetupRead = new System.Windows.Forms.ToolStripButton();
      this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.Tsb_ConfigRead = new System.Windows.Forms.ToolStripButton();
      this.Tsb_Valve_Write = new System.Windows.Forms.ToolStripButton();
      this.Tsb_McuSrClear = new System.Windows.Forms.ToolStripButton();
      this.Tlp_Setup = new System.Windows.Forms.TableLayoutPanel();
      this.Grb_CommParam = new System.Windows.Forms.GroupBox();
      this.Btn_CommParam_Write = new System.Windows.Forms.Button();
      this.Txb_CommParam = new System.Windows.Forms.TextBox();
      this.Txb_CommRetry = new System.Windows.Forms.TextBox();
      this.Lbl_CommRetry = new System.Windows.Forms.Label();
      this.SystemView = new CommunicLib.Devices.HR20.Controls.HR20_DataControl();
      this.Tsb_McuReset = new System.Windows.Forms.ToolStripButton();
      this.Grb_Options.SuspendLayout();
      this.Grb_OneMonitor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_State)).BeginInit();
      this.Tlp_Main.SuspendLayout();
      this.Sts_Monitor.SuspendLayout();
      this.Grb_HomeDevice.SuspendLayout();
      this.Tls_Main.SuspendLayout();
      this.Tlp_Setup.SuspendLayout();
      this.Grb_CommParam.SuspendLayout();
      this.SuspendLayout();
      // 
      // Grb_Options
      // 
      this.Grb_Options.Controls.Add(this.Txb_Option);
      this.Grb_Options.Controls.Add(this.Chb_DateTimeSynchro);
      this.Grb_Options.Controls.Add(this.Btn_Option_Write);
      this.Grb_Options.Controls.Add(this.Chb_Enabled);
      this.Grb_Options.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Grb_Options.Location = new System.Drawing.Point(3, 3);
      this.Grb_Options.Name = "Grb_Options";
      this.Grb_Options.Size = new System.Drawing.Size(334, 88);
      this.Grb_Options.TabIndex = 19;
      this.Grb_Options.TabStop = false;
      this.Grb_Options.Text = "Option";
      // 
      // Txb_Option
      // 
      this.Txb_Option.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Txb_Option.Location = new System.Drawing.Point(270, 15);
      this.Txb_Option.Name = "Txb_Option";
      this.Txb_Option.Size = new System.Drawing.Size(58, 20);
      this.Txb_Option.TabIndex = 5;
      this.Txb_Option.Text = "???";
      // 
      // Chb_DateTimeSynchro
      // 
      this.Chb_DateTimeSynchro.AutoSize = true;
      this.Chb_DateTimeSynchro.Location = new System.Drawing.Point(6, 44);
      this.Chb_DateTimeSynchro.Name = "Chb_DateTimeSynchro";
      this.Chb_DateTimeSynchro.Size = new System.Drawing.Size(91, 17);
      this.Chb_DateTimeSynchro.TabIndex = 4;
      this.Chb_DateTimeSynchro.Text = "Time Synchro";
      this.Chb_DateTimeSynchro.UseVisualStyleBackColor = true;
      // 
      // Btn_Option_Write
      // 
      this.Btn_Option_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_Option_Write.Location = new System.Drawing.Point(270, 41);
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
      // Txb_CommAddr
      // 
      this.Txb_CommAddr.Location = new System.Drawing.Point(47, 19);
      this.Txb_CommAddr.Name = "Txb_CommAddr";
      this.Txb_CommAddr.Size = new System.Drawing.Size(75, 20);
      this.Txb_CommAddr.TabIndex = 2;
      this.Txb_CommAddr.Text = "???";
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
      // Grb_OneMonitor
      // 
      this.Grb_OneMonitor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Grb_OneMonitor.Controls.Add(this.Txb_StateDT);
      this.Grb_OneMonitor.Controls.Add(this.Lbl_StateDT);
      this.Grb_OneMonitor.Controls.Add(this.Pic_State);
      this.Grb_OneMonitor.Controls.Add(this.Lbl_State);
      this.Grb_OneMonitor.Controls.Add(this.Txb_State);
      this.Grb_OneMonitor.Controls.Add(this.Tlp_Main);
      this.Grb_OneMonitor.Location = new System.Drawing.Point(3, 128);
      this.Grb_OneMonitor.Name = "Grb_OneMonitor";
      this.Grb_OneMonitor.Size = new System.Drawing.Size(681, 149);
      this.Grb_OneMonitor.TabIndex = 20;
      this.Grb_OneMonitor.TabStop = false;
      this.Grb_OneMonitor.Text = "Monitor";
      // 
      // Txb_StateDT
      // 
      this.Txb_StateDT.Location = new System.Drawing.Point(221, 19);
      this.Txb_StateDT.Name = "Txb_StateDT";
      this.Txb_StateDT.Size = new System.Drawing.Size(131, 20);
      this.Txb_StateDT.TabIndex = 49;
      // 
      // Lbl_StateDT
      // 
      this.Lbl_StateDT.AutoSize = true;
      this.Lbl_StateDT.Location = new System.Drawing.Point(165, 22);
      this.Lbl_StateDT.Name = "Lbl_StateDT";
      this.Lbl_StateDT.Size = new System.Drawing.Size(50, 13);
      this.Lbl_StateDT.TabIndex = 48;
      this.Lbl_StateDT.Text = "State DT";
      // 
      // Pic_State
      // 
      this.Pic_State.Location = new System.Drawing.Point(8, 19);
      this.Pic_State.Name = "Pic_State";
      this.Pic_State.Size = new System.Drawing.Size(20, 20);
      this.Pic_State.TabIndex = 47;
      this.Pic_State.TabStop = false;
      // 
      // Lbl_State
      // 
      this.Lbl_State.AutoSize = true;
      this.Lbl_State.Location = new System.Drawing.Point(34, 22);
      this.Lbl_State.Name = "Lbl_State";
      this.Lbl_State.Size = new System.Drawing.Size(32, 13);
      this.Lbl_State.TabIndex = 46;
      this.Lbl_State.Text = "State";
      // 
      // Txb_State
      // 
      this.Txb_State.Location = new System.Drawing.Point(72, 19);
      this.Txb_State.Name = "Txb_State";
      this.Txb_State.Size = new System.Drawing.Size(64, 20);
      this.Txb_State.TabIndex = 45;
      // 
      // Tlp_Main
      // 
      this.Tlp_Main.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Tlp_Main.ColumnCount = 3;
      this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
      this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34F));
      this.Tlp_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
      this.Tlp_Main.Controls.Add(this.Dvv_TempWanted, 0, 0);
      this.Tlp_Main.Controls.Add(this.Dvv_Valve, 2, 0);
      this.Tlp_Main.Controls.Add(this.Dvv_TempMeasure, 1, 0);
      this.Tlp_Main.Location = new System.Drawing.Point(6, 47);
      this.Tlp_Main.Name = "Tlp_Main";
      this.Tlp_Main.RowCount = 1;
      this.Tlp_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.Tlp_Main.Size = new System.Drawing.Size(669, 97);
      this.Tlp_Main.TabIndex = 44;
      // 
      // Dvv_TempWanted
      // 
      this.Dvv_TempWanted.ValueDateTime = new System.DateTime(((long)(0)));
      this.Dvv_TempWanted.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.State;
      this.Dvv_TempWanted.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvv_TempWanted.Format = "0.0";
      this.Dvv_TempWanted.Location = new System.Drawing.Point(3, 3);
      this.Dvv_TempWanted.MinimumSize = new System.Drawing.Size(60, 30);
      this.Dvv_TempWanted.Name = "Dvv_TempWanted";
      this.Dvv_TempWanted.Size = new System.Drawing.Size(221, 91);
      this.Dvv_TempWanted.StateStr = null;
      this.Dvv_TempWanted.TabIndex = 45;
      this.Dvv_TempWanted.Text = "Temp Wanted";
      this.Dvv_TempWanted.Unit = "°C";
      // 
      // Dvv_Valve
      // 
      this.Dvv_Valve.ValueDateTime = new System.DateTime(((long)(0)));
      this.Dvv_Valve.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.State;
      this.Dvv_Valve.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvv_Valve.Format = "0";
      this.Dvv_Valve.Location = new System.Drawing.Point(457, 3);
      this.Dvv_Valve.MinimumSize = new System.Drawing.Size(60, 30);
      this.Dvv_Valve.Name = "Dvv_Valve";
      this.Dvv_Valve.Size = new System.Drawing.Size(209, 91);
      this.Dvv_Valve.StateStr = null;
      this.Dvv_Valve.TabIndex = 44;
      this.Dvv_Valve.Text = "Valve";
      this.Dvv_Valve.Unit = "%";
      // 
      // Dvv_TempMeasure
      // 
      this.Dvv_TempMeasure.ValueDateTime = new System.DateTime(((long)(0)));
      this.Dvv_TempMeasure.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.State;
      this.Dvv_TempMeasure.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Dvv_TempMeasure.Format = "0.0";
      this.Dvv_TempMeasure.Location = new System.Drawing.Point(230, 3);
      this.Dvv_TempMeasure.MinimumSize = new System.Drawing.Size(60, 30);
      this.Dvv_TempMeasure.Name = "Dvv_TempMeasure";
      this.Dvv_TempMeasure.Size = new System.Drawing.Size(221, 91);
      this.Dvv_TempMeasure.StateStr = null;
      this.Dvv_TempMeasure.TabIndex = 43;
      this.Dvv_TempMeasure.Text = "Temp Measure";
      this.Dvv_TempMeasure.Unit = "°C";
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
      // Sts_Monitor
      // 
      this.Sts_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_LastReadDT,
            this.Tssl_SndCount,
            this.Tssl_RcvCount,
            this.Tssl_CommPerc});
      this.Sts_Monitor.Location = new System.Drawing.Point(0, 554);
      this.Sts_Monitor.Name = "Sts_Monitor";
      this.Sts_Monitor.Size = new System.Drawing.Size(687, 22);
      this.Sts_Monitor.TabIndex = 51;
      this.Sts_Monitor.Text = "statusStrip1";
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
      // Tssl_CommPerc
      // 
      this.Tssl_CommPerc.Name = "Tssl_CommPerc";
      this.Tssl_CommPerc.Size = new System.Drawing.Size(30, 17);
      this.Tssl_CommPerc.Text = "Perc";
      this.Tssl_CommPerc.ToolTipText = "Perc";
      // 
      // Grb_HomeDevice
      // 
      this.Grb_HomeDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Grb_HomeDevice.Controls.Add(this.Lbl_DeviceCaption);
      this.Grb_HomeDevice.Controls.Add(this.Txb_DeviceCaption);
      this.Grb_HomeDevice.Location = new System.Drawing.Point(3, 441);
      this.Grb_HomeDevice.Name = "Grb_HomeDevice";
      this.Grb_HomeDevice.Size = new System.Drawing.Size(681, 50);
      this.Grb_HomeDevice.TabIndex = 52;
      this.Grb_HomeDevice.TabStop = false;
      this.Grb_HomeDevice.Text = "Device";
      // 
      // Lbl_DeviceCaption
      // 
      this.Lbl_DeviceCaption.AutoSize = true;
      this.Lbl_DeviceCaption.Location = new System.Drawing.Point(46, 22);
      this.Lbl_DeviceCaption.Name = "Lbl_DeviceCaption";
      this.Lbl_DeviceCaption.Size = new System.Drawing.Size(43, 13);
      this.Lbl_DeviceCaption.TabIndex = 57;
      this.Lbl_DeviceCaption.Text = "Caption";
      // 
      // Txb_DeviceCaption
      // 
      this.Txb_DeviceCaption.Location = new System.Drawing.Point(95, 19);
      this.Txb_DeviceCaption.Name = "Txb_DeviceCaption";
      this.Txb_DeviceCaption.Size = new System.Drawing.Size(188, 20);
      this.Txb_DeviceCaption.TabIndex = 56;
      // 
      // Tls_Main
      // 
      this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SetupRead,
            this.Tsb_MonitorRead,
            this.toolStripSeparator1,
            this.Tsb_ConfigRead,
            this.Tsb_Valve_Write,
            this.Tsb_McuSrClear,
            this.Tsb_McuReset});
      this.Tls_Main.Location = new System.Drawing.Point(0, 0);
      this.Tls_Main.Name = "Tls_Main";
      this.Tls_Main.Size = new System.Drawing.Size(687, 25);
      this.Tls_Main.TabIndex = 53;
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
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
      // 
      // Tsb_ConfigRead
      // 
      this.Tsb_ConfigRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigRead.Image")));
      this.Tsb_ConfigRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_ConfigRead.Name = "Tsb_ConfigRead";
      this.Tsb_ConfigRead.Size = new System.Drawing.Size(92, 22);
      this.Tsb_ConfigRead.Text = "Config Read";
      this.Tsb_ConfigRead.Click += new System.EventHandler(this.Tsb_ConfigRead_Click);
      // 
      // Tsb_Valve_Write
      // 
      this.Tsb_Valve_Write.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Valve_Write.Image")));
      this.Tsb_Valve_Write.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_Valve_Write.Name = "Tsb_Valve_Write";
      this.Tsb_Valve_Write.Size = new System.Drawing.Size(65, 22);
      this.Tsb_Valve_Write.Text = "Recalib";
      this.Tsb_Valve_Write.Click += new System.EventHandler(this.Tsb_Valve_Write_Click);
      // 
      // Tsb_McuSrClear
      // 
      this.Tsb_McuSrClear.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_McuSrClear.Image")));
      this.Tsb_McuSrClear.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_McuSrClear.Name = "Tsb_McuSrClear";
      this.Tsb_McuSrClear.Size = new System.Drawing.Size(70, 22);
      this.Tsb_McuSrClear.Text = "SR Clear";
      this.Tsb_McuSrClear.Click += new System.EventHandler(this.Tsb_McuSrClear_Click);
      // 
      // Tlp_Setup
      // 
      this.Tlp_Setup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.Tlp_Setup.ColumnCount = 2;
      this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Setup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Setup.Controls.Add(this.Grb_CommParam, 1, 0);
      this.Tlp_Setup.Controls.Add(this.Grb_Options, 0, 0);
      this.Tlp_Setup.Location = new System.Drawing.Point(3, 28);
      this.Tlp_Setup.Name = "Tlp_Setup";
      this.Tlp_Setup.RowCount = 1;
      this.Tlp_Setup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.Tlp_Setup.Size = new System.Drawing.Size(681, 94);
      this.Tlp_Setup.TabIndex = 55;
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
      this.Grb_CommParam.Location = new System.Drawing.Point(343, 3);
      this.Grb_CommParam.Name = "Grb_CommParam";
      this.Grb_CommParam.Size = new System.Drawing.Size(335, 88);
      this.Grb_CommParam.TabIndex = 0;
      this.Grb_CommParam.TabStop = false;
      this.Grb_CommParam.Text = "Comm Param";
      // 
      // Btn_CommParam_Write
      // 
      this.Btn_CommParam_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.Btn_CommParam_Write.Location = new System.Drawing.Point(271, 41);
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
      this.Txb_CommParam.Location = new System.Drawing.Point(271, 15);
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
      // Lbl_CommRetry
      // 
      this.Lbl_CommRetry.AutoSize = true;
      this.Lbl_CommRetry.Location = new System.Drawing.Point(9, 49);
      this.Lbl_CommRetry.Name = "Lbl_CommRetry";
      this.Lbl_CommRetry.Size = new System.Drawing.Size(32, 13);
      this.Lbl_CommRetry.TabIndex = 1;
      this.Lbl_CommRetry.Text = "Retry";
      // 
      // SystemView
      // 
      this.SystemView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
      this.SystemView.Location = new System.Drawing.Point(3, 283);
      this.SystemView.Name = "SystemView";
      this.SystemView.Size = new System.Drawing.Size(681, 152);
      this.SystemView.TabIndex = 54;
      this.SystemView.Read_Click += new System.EventHandler(this.SystemView_Read_Click);
      this.SystemView.Sync_Click += new System.EventHandler(this.SystemView_Sync_Click);
      this.SystemView.TempWanted_Click += new System.EventHandler(this.SystemView_Wanted_Click);
      this.SystemView.Mode_Click += new System.EventHandler(this.SystemView_Mode_Click);
      this.SystemView.McuCsr_Click += new System.EventHandler(this.SystemView_McuCsr_Click);
      // 
      // Tsb_McuReset
      // 
      this.Tsb_McuReset.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_McuReset.Image")));
      this.Tsb_McuReset.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_McuReset.Name = "Tsb_McuReset";
      this.Tsb_McuReset.Size = new System.Drawing.Size(55, 22);
      this.Tsb_McuReset.Text = "Reset";
      this.Tsb_McuReset.Click += new System.EventHandler(this.Tsb_McuReset_Click);
      // 
      // Telridor_HR20OneControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tlp_Setup);
      this.Controls.Add(this.Sts_Monitor);
      this.Controls.Add(this.SystemView);
      this.Controls.Add(this.Tls_Main);
      this.Controls.Add(this.Grb_HomeDevice);
      this.Controls.Add(this.Grb_OneMonitor);
      this.Name = "Telridor_HR20OneControl";
      this.Size = new System.Drawing.Size(687, 576);
      this.Grb_Options.ResumeLayout(false);
      this.Grb_Options.PerformLayout();
      this.Grb_OneMonitor.ResumeLayout(false);
      this.Grb_OneMonitor.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_State)).EndInit();
      this.Tlp_Main.ResumeLayout(false);
      this.Sts_Monitor.ResumeLayout(false);
      this.Sts_Monitor.PerformLayout();
      this.Grb_HomeDevice.ResumeLayout(false);
      this.Grb_HomeDevice.PerformLayout();
      this.Tls_Main.ResumeLayout(false);
      this.Tls_Main.PerformLayout();
      this.Tlp_Setup.ResumeLayout(false);
      this.Grb_CommParam.ResumeLayout(false);
      this.Grb_CommParam.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private System.Windows.Forms.GroupBox Grb_Options;
    private System.Windows.Forms.TextBox Txb_CommAddr;
    private System.Windows.Forms.Label Lbl_CommAddr;
    private System.Windows.Forms.CheckBox Chb_Enabled;
    private System.Windows.Forms.Button Btn_Option_Write;
    private System.Windows.Forms.GroupBox Grb_OneMonitor;
    private System.Windows.Forms.TableLayoutPanel Tlp_Main;
    private System.Windows.Forms.Label Lbl_State;
    private System.Windows.Forms.TextBox Txb_State;
    private System.Windows.Forms.PictureBox Pic_State;
    private System.Windows.Forms.ImageList Iml_State;
    private System.Windows.Forms.TextBox Txb_StateDT;
    private System.Windows.Forms.Label Lbl_StateDT;
    private System.Windows.Forms.StatusStrip Sts_Monitor;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_LastReadDT;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_SndCount;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_RcvCount;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_TempMeasure;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Valve;
    private System.Windows.Forms.ToolStripStatusLabel Tssl_CommPerc;
    private System.Windows.Forms.GroupBox Grb_HomeDevice;
    private MiscLib.DataValue.Controls.DataValueText2Control Dvv_TempWanted;
    private System.Windows.Forms.Label Lbl_DeviceCaption;
    private System.Windows.Forms.TextBox Txb_DeviceCaption;
    private System.Windows.Forms.ToolStrip Tls_Main;
    private System.Windows.Forms.ToolStripButton Tsb_ConfigRead;
    private System.Windows.Forms.ToolStripButton Tsb_SetupRead;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
    private System.Windows.Forms.CheckBox Chb_DateTimeSynchro;
    private CommunicLib.Devices.HR20.Controls.HR20_DataControl SystemView;
    private System.Windows.Forms.TableLayoutPanel Tlp_Setup;
    private System.Windows.Forms.GroupBox Grb_CommParam;
    private System.Windows.Forms.TextBox Txb_CommRetry;
    private System.Windows.Forms.Label Lbl_CommRetry;
    private System.Windows.Forms.TextBox Txb_Option;
    private System.Windows.Forms.TextBox Txb_CommParam;
    private System.Windows.Forms.Button Btn_CommParam_Write;
    private System.Windows.Forms.ToolStripButton Tsb_Valve_Write;
    private System.Windows.Forms.ToolStripButton Tsb_McuSrClear;
    private System.Windows.Forms.ToolStripButton Tsb_McuReset;
  }
}
