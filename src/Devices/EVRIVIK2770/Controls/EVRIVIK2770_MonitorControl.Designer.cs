namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
	partial class EVRIVIK2770_MonitorControl
	{
		/// <summary>
		/// 必要なデザイナー変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region コンポーネント デザイナーで生成されたコード

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2770_MonitorControl));
			this.Grb_Bin = new System.Windows.Forms.GroupBox();
			this.Tlp_Inputs = new System.Windows.Forms.TableLayoutPanel();
			this.Lbl_Input = new System.Windows.Forms.Label();
			this.BXinput0 = new EVRIVIK2770_BinOneControl();
			this.BXinput6 = new EVRIVIK2770_BinOneControl();
			this.BXinput1 = new EVRIVIK2770_BinOneControl();
			this.BXinput7 = new EVRIVIK2770_BinOneControl();
			this.BXinput2 = new EVRIVIK2770_BinOneControl();
			this.BXinput5 = new EVRIVIK2770_BinOneControl();
			this.BXinput3 = new EVRIVIK2770_BinOneControl();
			this.BXinput4 = new EVRIVIK2770_BinOneControl();
			this.grb_BOUT = new System.Windows.Forms.GroupBox();
			this.Tlp_Bout = new System.Windows.Forms.TableLayoutPanel();
			this.BXoutput0 = new global::CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770();
			this.BXoutput1 = new global::CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770();
			this.BXoutput2 = new global::CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770();
			this.Grb_BoutAll = new System.Windows.Forms.GroupBox();
			this.Lbl_BOUT = new System.Windows.Forms.Label();
			this.Btn_BUOTWrite = new System.Windows.Forms.Button();
			this.Grb_PowerMode = new System.Windows.Forms.GroupBox();
			this.Btn_PowerModeTestWrite = new System.Windows.Forms.Button();
			this.Lbl_RunMode = new System.Windows.Forms.Label();
			this.Btn_PowerModeBATWrite = new System.Windows.Forms.Button();
			this.Btn_PowerModeEPSWrite = new System.Windows.Forms.Button();
			this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
			this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
			this.Tsb_OutputRead = new System.Windows.Forms.ToolStripButton();
			this.Tsb_PowerModeRead = new System.Windows.Forms.ToolStripButton();
			this.Tstb_Automatic = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.Tsb_CcSound = new System.Windows.Forms.ToolStripButton();
			this.StatusMain = new System.Windows.Forms.StatusStrip();
			this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
			this.Grb_Bin.SuspendLayout();
			this.Tlp_Inputs.SuspendLayout();
			this.grb_BOUT.SuspendLayout();
			this.Tlp_Bout.SuspendLayout();
			this.Grb_BoutAll.SuspendLayout();
			this.Grb_PowerMode.SuspendLayout();
			this.Tls_Monitor.SuspendLayout();
			this.StatusMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// Grb_Bin
			// 
			this.Grb_Bin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Grb_Bin.Controls.Add(this.Tlp_Inputs);
			this.Grb_Bin.Location = new System.Drawing.Point(3, 28);
			this.Grb_Bin.Name = "Grb_Bin";
			this.Grb_Bin.Size = new System.Drawing.Size(681, 215);
			this.Grb_Bin.TabIndex = 2;
			this.Grb_Bin.TabStop = false;
			this.Grb_Bin.Text = "BIN";
			// 
			// Tlp_Inputs
			// 
			this.Tlp_Inputs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Tlp_Inputs.ColumnCount = 8;
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
			this.Tlp_Inputs.Controls.Add(this.Lbl_Input, 0, 0);
			this.Tlp_Inputs.Controls.Add(this.BXinput0, 7, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput6, 1, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput1, 6, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput7, 0, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput2, 5, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput5, 2, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput3, 4, 1);
			this.Tlp_Inputs.Controls.Add(this.BXinput4, 3, 1);
			this.Tlp_Inputs.Location = new System.Drawing.Point(6, 19);
			this.Tlp_Inputs.Name = "Tlp_Inputs";
			this.Tlp_Inputs.RowCount = 2;
			this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
			this.Tlp_Inputs.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Tlp_Inputs.Size = new System.Drawing.Size(669, 190);
			this.Tlp_Inputs.TabIndex = 9;
			// 
			// Lbl_Input
			// 
			this.Tlp_Inputs.SetColumnSpan(this.Lbl_Input, 8);
			this.Lbl_Input.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Lbl_Input.Location = new System.Drawing.Point(3, 0);
			this.Lbl_Input.Name = "Lbl_Input";
			this.Lbl_Input.Size = new System.Drawing.Size(663, 24);
			this.Lbl_Input.TabIndex = 10;
			this.Lbl_Input.Text = "???";
			// 
			// BXinput0
			// 
			this.BXinput0.BeginComm = false;
			this.BXinput0.Buttons = false;
			this.BXinput0.Channel = 0;
			this.BXinput0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput0.Location = new System.Drawing.Point(584, 27);
			this.BXinput0.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput0.Name = "BXinput0";
			this.BXinput0.Size = new System.Drawing.Size(82, 160);
			this.BXinput0.TabIndex = 5;
			this.BXinput0.Value = false;
			// 
			// BXinput6
			// 
			this.BXinput6.BeginComm = false;
			this.BXinput6.Buttons = false;
			this.BXinput6.Channel = 6;
			this.BXinput6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput6.Location = new System.Drawing.Point(86, 27);
			this.BXinput6.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput6.Name = "BXinput6";
			this.BXinput6.Size = new System.Drawing.Size(77, 160);
			this.BXinput6.TabIndex = 6;
			this.BXinput6.Value = false;
			// 
			// BXinput1
			// 
			this.BXinput1.BeginComm = false;
			this.BXinput1.Buttons = false;
			this.BXinput1.Channel = 1;
			this.BXinput1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput1.Location = new System.Drawing.Point(501, 27);
			this.BXinput1.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput1.Name = "BXinput1";
			this.BXinput1.Size = new System.Drawing.Size(77, 160);
			this.BXinput1.TabIndex = 4;
			this.BXinput1.Value = false;
			// 
			// BXinput7
			// 
			this.BXinput7.BeginComm = false;
			this.BXinput7.Buttons = false;
			this.BXinput7.Channel = 7;
			this.BXinput7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput7.Location = new System.Drawing.Point(3, 27);
			this.BXinput7.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput7.Name = "BXinput7";
			this.BXinput7.Size = new System.Drawing.Size(77, 160);
			this.BXinput7.TabIndex = 7;
			this.BXinput7.Value = false;
			// 
			// BXinput2
			// 
			this.BXinput2.BeginComm = false;
			this.BXinput2.Buttons = false;
			this.BXinput2.Channel = 2;
			this.BXinput2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput2.Location = new System.Drawing.Point(418, 27);
			this.BXinput2.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput2.Name = "BXinput2";
			this.BXinput2.Size = new System.Drawing.Size(77, 160);
			this.BXinput2.TabIndex = 3;
			this.BXinput2.Value = false;
			// 
			// BXinput5
			// 
			this.BXinput5.BeginComm = false;
			this.BXinput5.Buttons = false;
			this.BXinput5.Channel = 5;
			this.BXinput5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput5.Location = new System.Drawing.Point(169, 27);
			this.BXinput5.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput5.Name = "BXinput5";
			this.BXinput5.Size = new System.Drawing.Size(77, 160);
			this.BXinput5.TabIndex = 0;
			this.BXinput5.Value = false;
			// 
			// BXinput3
			// 
			this.BXinput3.BeginComm = false;
			this.BXinput3.Buttons = false;
			this.BXinput3.Channel = 3;
			this.BXinput3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput3.Location = new System.Drawing.Point(335, 27);
			this.BXinput3.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput3.Name = "BXinput3";
			this.BXinput3.Size = new System.Drawing.Size(77, 160);
			this.BXinput3.TabIndex = 2;
			this.BXinput3.Value = false;
			// 
			// BXinput4
			// 
			this.BXinput4.BeginComm = false;
			this.BXinput4.Buttons = false;
			this.BXinput4.Channel = 4;
			this.BXinput4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXinput4.Location = new System.Drawing.Point(252, 27);
			this.BXinput4.MinimumSize = new System.Drawing.Size(32, 32);
			this.BXinput4.Name = "BXinput4";
			this.BXinput4.Size = new System.Drawing.Size(77, 160);
			this.BXinput4.TabIndex = 1;
			this.BXinput4.Value = false;
			// 
			// grb_BOUT
			// 
			this.grb_BOUT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.grb_BOUT.Controls.Add(this.Tlp_Bout);
			this.grb_BOUT.Location = new System.Drawing.Point(3, 249);
			this.grb_BOUT.Name = "grb_BOUT";
			this.grb_BOUT.Size = new System.Drawing.Size(681, 164);
			this.grb_BOUT.TabIndex = 3;
			this.grb_BOUT.TabStop = false;
			this.grb_BOUT.Text = "BOUT";
			// 
			// Tlp_Bout
			// 
			this.Tlp_Bout.ColumnCount = 4;
			this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.Tlp_Bout.Controls.Add(this.BXoutput0, 2, 0);
			this.Tlp_Bout.Controls.Add(this.BXoutput1, 1, 0);
			this.Tlp_Bout.Controls.Add(this.BXoutput2, 0, 0);
			this.Tlp_Bout.Controls.Add(this.Grb_BoutAll, 3, 0);
			this.Tlp_Bout.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Tlp_Bout.Location = new System.Drawing.Point(3, 16);
			this.Tlp_Bout.Name = "Tlp_Bout";
			this.Tlp_Bout.RowCount = 1;
			this.Tlp_Bout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Tlp_Bout.Size = new System.Drawing.Size(675, 145);
			this.Tlp_Bout.TabIndex = 9;
			// 
			// BXoutput0
			// 
			this.BXoutput0.BeginComm = false;
			this.BXoutput0.Buttons = false;
			this.BXoutput0.Channel = 0;
			this.BXoutput0.ChannelText = null;
			this.BXoutput0.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXoutput0.Location = new System.Drawing.Point(153, 3);
			this.BXoutput0.Name = "BXoutput0";
			this.BXoutput0.Size = new System.Drawing.Size(71, 139);
			this.BXoutput0.TabIndex = 13;
			this.BXoutput0.Value = false;
			this.BXoutput0.BoutOnClick += new System.EventHandler(this.BXoutput0_BoutOnClick);
			this.BXoutput0.BoutOffClick += new System.EventHandler(this.BXoutput0_BoutOffClick);
			// 
			// BXoutput1
			// 
			this.BXoutput1.BeginComm = false;
			this.BXoutput1.Buttons = false;
			this.BXoutput1.Channel = 1;
			this.BXoutput1.ChannelText = null;
			this.BXoutput1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXoutput1.Location = new System.Drawing.Point(78, 3);
			this.BXoutput1.Name = "BXoutput1";
			this.BXoutput1.Size = new System.Drawing.Size(69, 139);
			this.BXoutput1.TabIndex = 12;
			this.BXoutput1.Value = false;
			this.BXoutput1.BoutOnClick += new System.EventHandler(this.BXoutput1_BoutOnClick);
			this.BXoutput1.BoutOffClick += new System.EventHandler(this.BXoutput1_BoutOffClick);
			// 
			// BXoutput2
			// 
			this.BXoutput2.BeginComm = false;
			this.BXoutput2.Buttons = false;
			this.BXoutput2.Channel = 2;
			this.BXoutput2.ChannelText = "INT";
			this.BXoutput2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.BXoutput2.Location = new System.Drawing.Point(3, 3);
			this.BXoutput2.Name = "BXoutput2";
			this.BXoutput2.Size = new System.Drawing.Size(69, 139);
			this.BXoutput2.TabIndex = 11;
			this.BXoutput2.Value = false;
			this.BXoutput2.BoutOnClick += new System.EventHandler(this.BXoutput2_BoutOnClick);
			this.BXoutput2.BoutOffClick += new System.EventHandler(this.BXoutput2_BoutOffClick);
			// 
			// Grb_BoutAll
			// 
			this.Grb_BoutAll.Controls.Add(this.Lbl_BOUT);
			this.Grb_BoutAll.Controls.Add(this.Btn_BUOTWrite);
			this.Grb_BoutAll.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Grb_BoutAll.Location = new System.Drawing.Point(230, 3);
			this.Grb_BoutAll.Name = "Grb_BoutAll";
			this.Grb_BoutAll.Size = new System.Drawing.Size(442, 139);
			this.Grb_BoutAll.TabIndex = 14;
			this.Grb_BoutAll.TabStop = false;
			// 
			// Lbl_BOUT
			// 
			this.Lbl_BOUT.AutoSize = true;
			this.Lbl_BOUT.Location = new System.Drawing.Point(6, 16);
			this.Lbl_BOUT.Name = "Lbl_BOUT";
			this.Lbl_BOUT.Size = new System.Drawing.Size(25, 13);
			this.Lbl_BOUT.TabIndex = 9;
			this.Lbl_BOUT.Text = "???";
			// 
			// Btn_BUOTWrite
			// 
			this.Btn_BUOTWrite.Location = new System.Drawing.Point(45, 38);
			this.Btn_BUOTWrite.Name = "Btn_BUOTWrite";
			this.Btn_BUOTWrite.Size = new System.Drawing.Size(81, 23);
			this.Btn_BUOTWrite.TabIndex = 5;
			this.Btn_BUOTWrite.Text = "Write";
			this.Btn_BUOTWrite.UseVisualStyleBackColor = true;
			this.Btn_BUOTWrite.Click += new System.EventHandler(this.Btn_BUOTWrite_Click);
			// 
			// Grb_PowerMode
			// 
			this.Grb_PowerMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Grb_PowerMode.Controls.Add(this.Btn_PowerModeTestWrite);
			this.Grb_PowerMode.Controls.Add(this.Lbl_RunMode);
			this.Grb_PowerMode.Controls.Add(this.Btn_PowerModeBATWrite);
			this.Grb_PowerMode.Controls.Add(this.Btn_PowerModeEPSWrite);
			this.Grb_PowerMode.Location = new System.Drawing.Point(3, 419);
			this.Grb_PowerMode.Name = "Grb_PowerMode";
			this.Grb_PowerMode.Size = new System.Drawing.Size(681, 53);
			this.Grb_PowerMode.TabIndex = 8;
			this.Grb_PowerMode.TabStop = false;
			this.Grb_PowerMode.Text = "Power Mode";
			// 
			// Btn_PowerModeTestWrite
			// 
			this.Btn_PowerModeTestWrite.Location = new System.Drawing.Point(341, 16);
			this.Btn_PowerModeTestWrite.Name = "Btn_PowerModeTestWrite";
			this.Btn_PowerModeTestWrite.Size = new System.Drawing.Size(76, 23);
			this.Btn_PowerModeTestWrite.TabIndex = 9;
			this.Btn_PowerModeTestWrite.Text = "Write TST";
			this.Btn_PowerModeTestWrite.UseVisualStyleBackColor = true;
			this.Btn_PowerModeTestWrite.Click += new System.EventHandler(this.Btn_PowerModeTestWrite_Click);
			// 
			// Lbl_RunMode
			// 
			this.Lbl_RunMode.Location = new System.Drawing.Point(39, 16);
			this.Lbl_RunMode.Name = "Lbl_RunMode";
			this.Lbl_RunMode.Size = new System.Drawing.Size(130, 23);
			this.Lbl_RunMode.TabIndex = 8;
			this.Lbl_RunMode.Text = "???";
			this.Lbl_RunMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Btn_PowerModeBATWrite
			// 
			this.Btn_PowerModeBATWrite.Location = new System.Drawing.Point(259, 16);
			this.Btn_PowerModeBATWrite.Name = "Btn_PowerModeBATWrite";
			this.Btn_PowerModeBATWrite.Size = new System.Drawing.Size(76, 23);
			this.Btn_PowerModeBATWrite.TabIndex = 7;
			this.Btn_PowerModeBATWrite.Text = "Write BAT";
			this.Btn_PowerModeBATWrite.UseVisualStyleBackColor = true;
			this.Btn_PowerModeBATWrite.Click += new System.EventHandler(this.Btn_PowerModeBATWrite_Click);
			// 
			// Btn_PowerModeEPSWrite
			// 
			this.Btn_PowerModeEPSWrite.Location = new System.Drawing.Point(177, 16);
			this.Btn_PowerModeEPSWrite.Name = "Btn_PowerModeEPSWrite";
			this.Btn_PowerModeEPSWrite.Size = new System.Drawing.Size(76, 23);
			this.Btn_PowerModeEPSWrite.TabIndex = 5;
			this.Btn_PowerModeEPSWrite.Text = "Write EPS";
			this.Btn_PowerModeEPSWrite.UseVisualStyleBackColor = true;
			this.Btn_PowerModeEPSWrite.Click += new System.EventHandler(this.Btn_PowerModeEPSWrite_Click);
			// 
			// Tls_Monitor
			// 
			this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_MonitorRead,
			this.Tsb_OutputRead,
			this.Tsb_PowerModeRead,
			this.Tstb_Automatic,
			this.toolStripSeparator1,
			this.Tsb_CcSound});
			this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
			this.Tls_Monitor.Name = "Tls_Monitor";
			this.Tls_Monitor.Size = new System.Drawing.Size(687, 25);
			this.Tls_Monitor.TabIndex = 10;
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
			// Tsb_OutputRead
			// 
			this.Tsb_OutputRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OutputRead.Image")));
			this.Tsb_OutputRead.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_OutputRead.Name = "Tsb_OutputRead";
			this.Tsb_OutputRead.Size = new System.Drawing.Size(94, 22);
			this.Tsb_OutputRead.Text = "Output Read";
			this.Tsb_OutputRead.Click += new System.EventHandler(this.Tsb_OutputRead_Click);
			// 
			// Tsb_PowerModeRead
			// 
			this.Tsb_PowerModeRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_PowerModeRead.Image")));
			this.Tsb_PowerModeRead.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_PowerModeRead.Name = "Tsb_PowerModeRead";
			this.Tsb_PowerModeRead.Size = new System.Drawing.Size(120, 22);
			this.Tsb_PowerModeRead.Text = "PowerMode Read";
			this.Tsb_PowerModeRead.Click += new System.EventHandler(this.Tsb_PowerModeRead_Click);
			// 
			// Tstb_Automatic
			// 
			((System.Windows.Forms.ToolStripItem)this.Tstb_Automatic).Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Automatic.Image")));
			((System.Windows.Forms.ToolStripItem)this.Tstb_Automatic).ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:00");
			this.Tstb_Automatic.Intervals = new System.TimeSpan[] {
			System.TimeSpan.Parse("00:00:01"),
			System.TimeSpan.Parse("00:00:02"),
			System.TimeSpan.Parse("00:00:04"),
			System.TimeSpan.Parse("00:00:30")};
			((System.Windows.Forms.ToolStripItem)this.Tstb_Automatic).Name = "Tstb_Automatic";
			((System.Windows.Forms.ToolStripItem)this.Tstb_Automatic).Size = new System.Drawing.Size(92, 22);
			((System.Windows.Forms.ToolStripItem)this.Tstb_Automatic).Text = "Automatic";
			this.Tstb_Automatic.Tick += new System.EventHandler(this.Tstb_Automatic_Tick);
			this.Tstb_Automatic.OnCheckedChanged += new System.EventHandler(this.Tstb_Automatic_OnCheckedChanged);
			this.Tstb_Automatic.OnIntervalChanged += new System.EventHandler(this.Tstb_Automatic_OnIntervalChanged);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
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
			// 
			// StatusMain
			// 
			this.StatusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tssl_UpdateDT});
			this.StatusMain.Location = new System.Drawing.Point(0, 475);
			this.StatusMain.Name = "StatusMain";
			this.StatusMain.Size = new System.Drawing.Size(687, 22);
			this.StatusMain.TabIndex = 11;
			this.StatusMain.Text = "statusStrip1";
			// 
			// Tssl_UpdateDT
			// 
			this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
			this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
			this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
			this.Tssl_UpdateDT.Text = "UpdateDT";
			// 
			// EVRIVIK2770_MonitorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.StatusMain);
			this.Controls.Add(this.Tls_Monitor);
			this.Controls.Add(this.Grb_PowerMode);
			this.Controls.Add(this.grb_BOUT);
			this.Controls.Add(this.Grb_Bin);
			this.MinimumSize = new System.Drawing.Size(320, 256);
			this.Name = "EVRIVIK2770_MonitorControl";
			this.Size = new System.Drawing.Size(687, 497);
			this.Grb_Bin.ResumeLayout(false);
			this.Tlp_Inputs.ResumeLayout(false);
			this.grb_BOUT.ResumeLayout(false);
			this.Tlp_Bout.ResumeLayout(false);
			this.Grb_BoutAll.ResumeLayout(false);
			this.Grb_BoutAll.PerformLayout();
			this.Grb_PowerMode.ResumeLayout(false);
			this.Tls_Monitor.ResumeLayout(false);
			this.Tls_Monitor.PerformLayout();
			this.StatusMain.ResumeLayout(false);
			this.StatusMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.GroupBox Grb_Bin;
		private EVRIVIK2770_BinOneControl BXinput5;
		private EVRIVIK2770_BinOneControl BXinput4;
		private EVRIVIK2770_BinOneControl BXinput0;
		private EVRIVIK2770_BinOneControl BXinput1;
		private EVRIVIK2770_BinOneControl BXinput2;
		private EVRIVIK2770_BinOneControl BXinput3;
		private EVRIVIK2770_BinOneControl BXinput7;
		private EVRIVIK2770_BinOneControl BXinput6;
		private System.Windows.Forms.GroupBox grb_BOUT;
		private System.Windows.Forms.Button Btn_BUOTWrite;
		private System.Windows.Forms.GroupBox Grb_PowerMode;
		private System.Windows.Forms.Button Btn_PowerModeEPSWrite;
		private System.Windows.Forms.Button Btn_PowerModeBATWrite;
		private System.Windows.Forms.Label Lbl_RunMode;
		private System.Windows.Forms.ToolStrip Tls_Monitor;
		private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
		private System.Windows.Forms.Button Btn_PowerModeTestWrite;
		private System.Windows.Forms.TableLayoutPanel Tlp_Inputs;
		private System.Windows.Forms.StatusStrip StatusMain;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
		private System.Windows.Forms.TableLayoutPanel Tlp_Bout;
		private MiscLib.Components.ToolStripItems.ToolStripTimerButton Tstb_Automatic;
		private global::CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770 BXoutput0;
		private global::CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770 BXoutput1;
		private global::CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls.EVRIVIK2770 BXoutput2;
		private System.Windows.Forms.ToolStripButton Tsb_OutputRead;
		private System.Windows.Forms.GroupBox Grb_BoutAll;
		private System.Windows.Forms.Label Lbl_BOUT;
		private System.Windows.Forms.ToolStripButton Tsb_PowerModeRead;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripButton Tsb_CcSound;
		private System.Windows.Forms.Label Lbl_Input;
	}
}
