namespace CommunicLib.Devices.RTU.Dallas.Controls
{
	partial class Rtu_DallasAllControl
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rtu_DallasAllControl));
			this.Grb_Setup = new System.Windows.Forms.GroupBox();
			this.Btn_FindOn = new System.Windows.Forms.Button();
			this.Txb_SensConfCount = new System.Windows.Forms.TextBox();
			this.Lbl_SensConfCount = new System.Windows.Forms.Label();
			this.Txb_SensFindCount = new System.Windows.Forms.TextBox();
			this.Lbl_SensFindCount = new System.Windows.Forms.Label();
			this.Btn_SensInterval_Write = new System.Windows.Forms.Button();
			this.Txb_SensInterval = new System.Windows.Forms.TextBox();
			this.Lbl_SensInterval = new System.Windows.Forms.Label();
			this.Lbl_Mode = new System.Windows.Forms.Label();
			this.Btn_Mode_Write = new System.Windows.Forms.Button();
			this.Cmb_Mode = new System.Windows.Forms.ComboBox();
			this.Grb_SendSN = new System.Windows.Forms.GroupBox();
			this.Btn_FindSN_Read = new System.Windows.Forms.Button();
			this.Btn_SN7_Write = new System.Windows.Forms.Button();
			this.Btn_SN6_Write = new System.Windows.Forms.Button();
			this.Btn_SN5_Write = new System.Windows.Forms.Button();
			this.Btn_SN4_Write = new System.Windows.Forms.Button();
			this.Btn_SN3_Write = new System.Windows.Forms.Button();
			this.Btn_SN2_Write = new System.Windows.Forms.Button();
			this.Btn_SN1_Write = new System.Windows.Forms.Button();
			this.Btn_SN0_Write = new System.Windows.Forms.Button();
			this.Txb_SensSN7 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN7 = new System.Windows.Forms.Label();
			this.Txb_SensSN6 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN6 = new System.Windows.Forms.Label();
			this.Txb_SensSN5 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN5 = new System.Windows.Forms.Label();
			this.Txb_SensSN4 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN4 = new System.Windows.Forms.Label();
			this.Txb_SensSN3 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN3 = new System.Windows.Forms.Label();
			this.Txb_SensSN2 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN2 = new System.Windows.Forms.Label();
			this.Txb_SensSN1 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN1 = new System.Windows.Forms.Label();
			this.Btn_ConfSN_Read = new System.Windows.Forms.Button();
			this.Txb_SensSN0 = new System.Windows.Forms.TextBox();
			this.Lbl_SensSN0 = new System.Windows.Forms.Label();
			this.Grb_TempMeasured = new System.Windows.Forms.GroupBox();
			this.Pib_DataGraph7 = new System.Windows.Forms.PictureBox();
			this.Pib_DataGraph6 = new System.Windows.Forms.PictureBox();
			this.Pib_DataGraph5 = new System.Windows.Forms.PictureBox();
			this.Pib_DataGraph4 = new System.Windows.Forms.PictureBox();
			this.Pib_DataGraph3 = new System.Windows.Forms.PictureBox();
			this.Pib_DataGraph2 = new System.Windows.Forms.PictureBox();
			this.Pib_DataGraph1 = new System.Windows.Forms.PictureBox();
			this.Cmb_DataGraph7 = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraph6 = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraph5 = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraph4 = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraph3 = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraph2 = new System.Windows.Forms.ComboBox();
			this.Pib_DataGraph0 = new System.Windows.Forms.PictureBox();
			this.Cmb_DataGraph0 = new System.Windows.Forms.ComboBox();
			this.Cmb_DataGraph1 = new System.Windows.Forms.ComboBox();
			this.Txb_Temp7 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp7 = new System.Windows.Forms.Label();
			this.Txb_Temp6 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp6 = new System.Windows.Forms.Label();
			this.Txb_Temp5 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp5 = new System.Windows.Forms.Label();
			this.Txb_Temp4 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp4 = new System.Windows.Forms.Label();
			this.Txb_Temp3 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp3 = new System.Windows.Forms.Label();
			this.Txb_Temp2 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp2 = new System.Windows.Forms.Label();
			this.Txb_Temp1 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp1 = new System.Windows.Forms.Label();
			this.Txb_Temp0 = new System.Windows.Forms.TextBox();
			this.Lbl_Temp0 = new System.Windows.Forms.Label();
			this.Tls_Sensors = new System.Windows.Forms.ToolStrip();
			this.Tsb_All_Read = new System.Windows.Forms.ToolStripButton();
			this.Tss_Read = new System.Windows.Forms.ToolStripSeparator();
			this.Tsb_Conf_Read = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Find_Read = new System.Windows.Forms.ToolStripButton();
			this.Tsb_Monitor_Read = new System.Windows.Forms.ToolStripButton();
			this.DataChartView = new MiscLib.DataChart.DataChartControl();
			this.Sts_Main = new System.Windows.Forms.StatusStrip();
			this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tss_DallasValue = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
			this.Tssl_DallasValue = new System.Windows.Forms.ToolStripStatusLabel();
			this.Tssl_DallasValueGroupState = new System.Windows.Forms.ToolStripStatusLabel();
			this.Grb_Setup.SuspendLayout();
			this.Grb_SendSN.SuspendLayout();
			this.Grb_TempMeasured.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph0)).BeginInit();
			this.Tls_Sensors.SuspendLayout();
			this.Sts_Main.SuspendLayout();
			this.SuspendLayout();
			// 
			// Grb_Setup
			// 
			this.Grb_Setup.Controls.Add(this.Btn_FindOn);
			this.Grb_Setup.Controls.Add(this.Txb_SensConfCount);
			this.Grb_Setup.Controls.Add(this.Lbl_SensConfCount);
			this.Grb_Setup.Controls.Add(this.Txb_SensFindCount);
			this.Grb_Setup.Controls.Add(this.Lbl_SensFindCount);
			this.Grb_Setup.Controls.Add(this.Btn_SensInterval_Write);
			this.Grb_Setup.Controls.Add(this.Txb_SensInterval);
			this.Grb_Setup.Controls.Add(this.Lbl_SensInterval);
			this.Grb_Setup.Controls.Add(this.Lbl_Mode);
			this.Grb_Setup.Controls.Add(this.Btn_Mode_Write);
			this.Grb_Setup.Controls.Add(this.Cmb_Mode);
			this.Grb_Setup.Location = new System.Drawing.Point(3, 28);
			this.Grb_Setup.Name = "Grb_Setup";
			this.Grb_Setup.Size = new System.Drawing.Size(237, 259);
			this.Grb_Setup.TabIndex = 0;
			this.Grb_Setup.TabStop = false;
			this.Grb_Setup.Text = "Setup";
			// 
			// Btn_FindOn
			// 
			this.Btn_FindOn.Location = new System.Drawing.Point(150, 17);
			this.Btn_FindOn.Name = "Btn_FindOn";
			this.Btn_FindOn.Size = new System.Drawing.Size(74, 23);
			this.Btn_FindOn.TabIndex = 12;
			this.Btn_FindOn.Text = "Find && On";
			this.Btn_FindOn.UseVisualStyleBackColor = true;
			this.Btn_FindOn.Click += new System.EventHandler(this.Btn_FindOn_Click);
			// 
			// Txb_SensConfCount
			// 
			this.Txb_SensConfCount.Location = new System.Drawing.Point(91, 125);
			this.Txb_SensConfCount.Name = "Txb_SensConfCount";
			this.Txb_SensConfCount.Size = new System.Drawing.Size(100, 20);
			this.Txb_SensConfCount.TabIndex = 11;
			// 
			// Lbl_SensConfCount
			// 
			this.Lbl_SensConfCount.AutoSize = true;
			this.Lbl_SensConfCount.Location = new System.Drawing.Point(17, 128);
			this.Lbl_SensConfCount.Name = "Lbl_SensConfCount";
			this.Lbl_SensConfCount.Size = new System.Drawing.Size(68, 13);
			this.Lbl_SensConfCount.TabIndex = 10;
			this.Lbl_SensConfCount.Text = "Config Count";
			// 
			// Txb_SensFindCount
			// 
			this.Txb_SensFindCount.Location = new System.Drawing.Point(91, 99);
			this.Txb_SensFindCount.Name = "Txb_SensFindCount";
			this.Txb_SensFindCount.Size = new System.Drawing.Size(100, 20);
			this.Txb_SensFindCount.TabIndex = 9;
			// 
			// Lbl_SensFindCount
			// 
			this.Lbl_SensFindCount.AutoSize = true;
			this.Lbl_SensFindCount.Location = new System.Drawing.Point(29, 102);
			this.Lbl_SensFindCount.Name = "Lbl_SensFindCount";
			this.Lbl_SensFindCount.Size = new System.Drawing.Size(58, 13);
			this.Lbl_SensFindCount.TabIndex = 8;
			this.Lbl_SensFindCount.Text = "Find Count";
			// 
			// Btn_SensInterval_Write
			// 
			this.Btn_SensInterval_Write.Location = new System.Drawing.Point(197, 71);
			this.Btn_SensInterval_Write.Name = "Btn_SensInterval_Write";
			this.Btn_SensInterval_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SensInterval_Write.TabIndex = 7;
			this.Btn_SensInterval_Write.Text = "W";
			this.Btn_SensInterval_Write.UseVisualStyleBackColor = true;
			this.Btn_SensInterval_Write.Click += new System.EventHandler(this.Btn_SensInterval_Write_Click);
			// 
			// Txb_SensInterval
			// 
			this.Txb_SensInterval.Location = new System.Drawing.Point(91, 73);
			this.Txb_SensInterval.Name = "Txb_SensInterval";
			this.Txb_SensInterval.Size = new System.Drawing.Size(100, 20);
			this.Txb_SensInterval.TabIndex = 6;
			// 
			// Lbl_SensInterval
			// 
			this.Lbl_SensInterval.AutoSize = true;
			this.Lbl_SensInterval.Location = new System.Drawing.Point(7, 76);
			this.Lbl_SensInterval.Name = "Lbl_SensInterval";
			this.Lbl_SensInterval.Size = new System.Drawing.Size(78, 13);
			this.Lbl_SensInterval.TabIndex = 5;
			this.Lbl_SensInterval.Text = "Sensor Interval";
			// 
			// Lbl_Mode
			// 
			this.Lbl_Mode.AutoSize = true;
			this.Lbl_Mode.Location = new System.Drawing.Point(50, 49);
			this.Lbl_Mode.Name = "Lbl_Mode";
			this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
			this.Lbl_Mode.TabIndex = 3;
			this.Lbl_Mode.Text = "Mode";
			// 
			// Btn_Mode_Write
			// 
			this.Btn_Mode_Write.Location = new System.Drawing.Point(197, 44);
			this.Btn_Mode_Write.Name = "Btn_Mode_Write";
			this.Btn_Mode_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_Mode_Write.TabIndex = 2;
			this.Btn_Mode_Write.Text = "W";
			this.Btn_Mode_Write.UseVisualStyleBackColor = true;
			this.Btn_Mode_Write.Click += new System.EventHandler(this.Btn_Mode_Write_Click);
			// 
			// Cmb_Mode
			// 
			this.Cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_Mode.FormattingEnabled = true;
			this.Cmb_Mode.Location = new System.Drawing.Point(90, 46);
			this.Cmb_Mode.Name = "Cmb_Mode";
			this.Cmb_Mode.Size = new System.Drawing.Size(101, 21);
			this.Cmb_Mode.TabIndex = 0;
			// 
			// Grb_SendSN
			// 
			this.Grb_SendSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Grb_SendSN.Controls.Add(this.Btn_FindSN_Read);
			this.Grb_SendSN.Controls.Add(this.Btn_SN7_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN6_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN5_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN4_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN3_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN2_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN1_Write);
			this.Grb_SendSN.Controls.Add(this.Btn_SN0_Write);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN7);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN7);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN6);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN6);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN5);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN5);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN4);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN4);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN3);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN3);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN2);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN2);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN1);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN1);
			this.Grb_SendSN.Controls.Add(this.Btn_ConfSN_Read);
			this.Grb_SendSN.Controls.Add(this.Txb_SensSN0);
			this.Grb_SendSN.Controls.Add(this.Lbl_SensSN0);
			this.Grb_SendSN.Location = new System.Drawing.Point(246, 28);
			this.Grb_SendSN.Name = "Grb_SendSN";
			this.Grb_SendSN.Size = new System.Drawing.Size(286, 259);
			this.Grb_SendSN.TabIndex = 1;
			this.Grb_SendSN.TabStop = false;
			this.Grb_SendSN.Text = "Serial Number List";
			// 
			// Btn_FindSN_Read
			// 
			this.Btn_FindSN_Read.Location = new System.Drawing.Point(101, 17);
			this.Btn_FindSN_Read.Name = "Btn_FindSN_Read";
			this.Btn_FindSN_Read.Size = new System.Drawing.Size(69, 23);
			this.Btn_FindSN_Read.TabIndex = 35;
			this.Btn_FindSN_Read.Text = "Find Read";
			this.Btn_FindSN_Read.UseVisualStyleBackColor = true;
			this.Btn_FindSN_Read.Click += new System.EventHandler(this.Btn_Find_Read_Click);
			// 
			// Btn_SN7_Write
			// 
			this.Btn_SN7_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN7_Write.Location = new System.Drawing.Point(249, 228);
			this.Btn_SN7_Write.Name = "Btn_SN7_Write";
			this.Btn_SN7_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN7_Write.TabIndex = 34;
			this.Btn_SN7_Write.Text = "W";
			this.Btn_SN7_Write.UseVisualStyleBackColor = true;
			this.Btn_SN7_Write.Click += new System.EventHandler(this.Btn_SN7_Write_Click);
			// 
			// Btn_SN6_Write
			// 
			this.Btn_SN6_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN6_Write.Location = new System.Drawing.Point(249, 202);
			this.Btn_SN6_Write.Name = "Btn_SN6_Write";
			this.Btn_SN6_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN6_Write.TabIndex = 33;
			this.Btn_SN6_Write.Text = "W";
			this.Btn_SN6_Write.UseVisualStyleBackColor = true;
			this.Btn_SN6_Write.Click += new System.EventHandler(this.Btn_SN6_Write_Click);
			// 
			// Btn_SN5_Write
			// 
			this.Btn_SN5_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN5_Write.Location = new System.Drawing.Point(249, 176);
			this.Btn_SN5_Write.Name = "Btn_SN5_Write";
			this.Btn_SN5_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN5_Write.TabIndex = 32;
			this.Btn_SN5_Write.Text = "W";
			this.Btn_SN5_Write.UseVisualStyleBackColor = true;
			this.Btn_SN5_Write.Click += new System.EventHandler(this.Btn_SN5_Write_Click);
			// 
			// Btn_SN4_Write
			// 
			this.Btn_SN4_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN4_Write.Location = new System.Drawing.Point(249, 150);
			this.Btn_SN4_Write.Name = "Btn_SN4_Write";
			this.Btn_SN4_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN4_Write.TabIndex = 31;
			this.Btn_SN4_Write.Text = "W";
			this.Btn_SN4_Write.UseVisualStyleBackColor = true;
			this.Btn_SN4_Write.Click += new System.EventHandler(this.Btn_SN4_Write_Click);
			// 
			// Btn_SN3_Write
			// 
			this.Btn_SN3_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN3_Write.Location = new System.Drawing.Point(249, 124);
			this.Btn_SN3_Write.Name = "Btn_SN3_Write";
			this.Btn_SN3_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN3_Write.TabIndex = 30;
			this.Btn_SN3_Write.Text = "W";
			this.Btn_SN3_Write.UseVisualStyleBackColor = true;
			this.Btn_SN3_Write.Click += new System.EventHandler(this.Btn_SN3_Write_Click);
			// 
			// Btn_SN2_Write
			// 
			this.Btn_SN2_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN2_Write.Location = new System.Drawing.Point(249, 98);
			this.Btn_SN2_Write.Name = "Btn_SN2_Write";
			this.Btn_SN2_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN2_Write.TabIndex = 29;
			this.Btn_SN2_Write.Text = "W";
			this.Btn_SN2_Write.UseVisualStyleBackColor = true;
			this.Btn_SN2_Write.Click += new System.EventHandler(this.Btn_SN2_Write_Click);
			// 
			// Btn_SN1_Write
			// 
			this.Btn_SN1_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN1_Write.Location = new System.Drawing.Point(249, 72);
			this.Btn_SN1_Write.Name = "Btn_SN1_Write";
			this.Btn_SN1_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN1_Write.TabIndex = 28;
			this.Btn_SN1_Write.Text = "W";
			this.Btn_SN1_Write.UseVisualStyleBackColor = true;
			this.Btn_SN1_Write.Click += new System.EventHandler(this.Btn_SN1_Write_Click);
			// 
			// Btn_SN0_Write
			// 
			this.Btn_SN0_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Btn_SN0_Write.Location = new System.Drawing.Point(249, 46);
			this.Btn_SN0_Write.Name = "Btn_SN0_Write";
			this.Btn_SN0_Write.Size = new System.Drawing.Size(27, 23);
			this.Btn_SN0_Write.TabIndex = 27;
			this.Btn_SN0_Write.Text = "W";
			this.Btn_SN0_Write.UseVisualStyleBackColor = true;
			this.Btn_SN0_Write.Click += new System.EventHandler(this.Btn_SN0_Write_Click);
			// 
			// Txb_SensSN7
			// 
			this.Txb_SensSN7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN7.Location = new System.Drawing.Point(37, 230);
			this.Txb_SensSN7.Name = "Txb_SensSN7";
			this.Txb_SensSN7.Size = new System.Drawing.Size(206, 20);
			this.Txb_SensSN7.TabIndex = 26;
			// 
			// Lbl_SensSN7
			// 
			this.Lbl_SensSN7.AutoSize = true;
			this.Lbl_SensSN7.Location = new System.Drawing.Point(11, 233);
			this.Lbl_SensSN7.Name = "Lbl_SensSN7";
			this.Lbl_SensSN7.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN7.TabIndex = 25;
			this.Lbl_SensSN7.Text = "#7";
			// 
			// Txb_SensSN6
			// 
			this.Txb_SensSN6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN6.Location = new System.Drawing.Point(37, 204);
			this.Txb_SensSN6.Name = "Txb_SensSN6";
			this.Txb_SensSN6.Size = new System.Drawing.Size(206, 20);
			this.Txb_SensSN6.TabIndex = 24;
			// 
			// Lbl_SensSN6
			// 
			this.Lbl_SensSN6.AutoSize = true;
			this.Lbl_SensSN6.Location = new System.Drawing.Point(11, 207);
			this.Lbl_SensSN6.Name = "Lbl_SensSN6";
			this.Lbl_SensSN6.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN6.TabIndex = 23;
			this.Lbl_SensSN6.Text = "#6";
			// 
			// Txb_SensSN5
			// 
			this.Txb_SensSN5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN5.Location = new System.Drawing.Point(37, 178);
			this.Txb_SensSN5.Name = "Txb_SensSN5";
			this.Txb_SensSN5.Size = new System.Drawing.Size(206, 20);
			this.Txb_SensSN5.TabIndex = 22;
			// 
			// Lbl_SensSN5
			// 
			this.Lbl_SensSN5.AutoSize = true;
			this.Lbl_SensSN5.Location = new System.Drawing.Point(11, 181);
			this.Lbl_SensSN5.Name = "Lbl_SensSN5";
			this.Lbl_SensSN5.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN5.TabIndex = 21;
			this.Lbl_SensSN5.Text = "#5";
			// 
			// Txb_SensSN4
			// 
			this.Txb_SensSN4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN4.Location = new System.Drawing.Point(37, 152);
			this.Txb_SensSN4.Name = "Txb_SensSN4";
			this.Txb_SensSN4.Size = new System.Drawing.Size(206, 20);
			this.Txb_SensSN4.TabIndex = 20;
			// 
			// Lbl_SensSN4
			// 
			this.Lbl_SensSN4.AutoSize = true;
			this.Lbl_SensSN4.Location = new System.Drawing.Point(11, 155);
			this.Lbl_SensSN4.Name = "Lbl_SensSN4";
			this.Lbl_SensSN4.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN4.TabIndex = 19;
			this.Lbl_SensSN4.Text = "#4";
			// 
			// Txb_SensSN3
			// 
			this.Txb_SensSN3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN3.Location = new System.Drawing.Point(37, 126);
			this.Txb_SensSN3.Name = "Txb_SensSN3";
			this.Txb_SensSN3.Size = new System.Drawing.Size(206, 20);
			this.Txb_SensSN3.TabIndex = 18;
			// 
			// Lbl_SensSN3
			// 
			this.Lbl_SensSN3.AutoSize = true;
			this.Lbl_SensSN3.Location = new System.Drawing.Point(11, 129);
			this.Lbl_SensSN3.Name = "Lbl_SensSN3";
			this.Lbl_SensSN3.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN3.TabIndex = 17;
			this.Lbl_SensSN3.Text = "#3";
			// 
			// Txb_SensSN2
			// 
			this.Txb_SensSN2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN2.Location = new System.Drawing.Point(37, 100);
			this.Txb_SensSN2.Name = "Txb_SensSN2";
			this.Txb_SensSN2.Size = new System.Drawing.Size(206, 20);
			this.Txb_SensSN2.TabIndex = 16;
			// 
			// Lbl_SensSN2
			// 
			this.Lbl_SensSN2.AutoSize = true;
			this.Lbl_SensSN2.Location = new System.Drawing.Point(11, 103);
			this.Lbl_SensSN2.Name = "Lbl_SensSN2";
			this.Lbl_SensSN2.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN2.TabIndex = 15;
			this.Lbl_SensSN2.Text = "#2";
			// 
			// Txb_SensSN1
			// 
			this.Txb_SensSN1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN1.Location = new System.Drawing.Point(38, 74);
			this.Txb_SensSN1.Name = "Txb_SensSN1";
			this.Txb_SensSN1.Size = new System.Drawing.Size(205, 20);
			this.Txb_SensSN1.TabIndex = 14;
			// 
			// Lbl_SensSN1
			// 
			this.Lbl_SensSN1.AutoSize = true;
			this.Lbl_SensSN1.Location = new System.Drawing.Point(12, 77);
			this.Lbl_SensSN1.Name = "Lbl_SensSN1";
			this.Lbl_SensSN1.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN1.TabIndex = 13;
			this.Lbl_SensSN1.Text = "#1";
			// 
			// Btn_ConfSN_Read
			// 
			this.Btn_ConfSN_Read.Location = new System.Drawing.Point(14, 17);
			this.Btn_ConfSN_Read.Name = "Btn_ConfSN_Read";
			this.Btn_ConfSN_Read.Size = new System.Drawing.Size(71, 23);
			this.Btn_ConfSN_Read.TabIndex = 12;
			this.Btn_ConfSN_Read.Text = "Conf Read";
			this.Btn_ConfSN_Read.UseVisualStyleBackColor = true;
			this.Btn_ConfSN_Read.Click += new System.EventHandler(this.Btn_SN_Read_Click);
			// 
			// Txb_SensSN0
			// 
			this.Txb_SensSN0.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.Txb_SensSN0.Location = new System.Drawing.Point(38, 48);
			this.Txb_SensSN0.Name = "Txb_SensSN0";
			this.Txb_SensSN0.Size = new System.Drawing.Size(205, 20);
			this.Txb_SensSN0.TabIndex = 11;
			// 
			// Lbl_SensSN0
			// 
			this.Lbl_SensSN0.AutoSize = true;
			this.Lbl_SensSN0.Location = new System.Drawing.Point(12, 51);
			this.Lbl_SensSN0.Name = "Lbl_SensSN0";
			this.Lbl_SensSN0.Size = new System.Drawing.Size(20, 13);
			this.Lbl_SensSN0.TabIndex = 10;
			this.Lbl_SensSN0.Text = "#0";
			// 
			// Grb_TempMeasured
			// 
			this.Grb_TempMeasured.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph7);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph6);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph5);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph4);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph3);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph2);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph1);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph7);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph6);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph5);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph4);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph3);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph2);
			this.Grb_TempMeasured.Controls.Add(this.Pib_DataGraph0);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph0);
			this.Grb_TempMeasured.Controls.Add(this.Cmb_DataGraph1);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp7);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp7);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp6);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp6);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp5);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp5);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp4);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp4);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp3);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp3);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp2);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp2);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp1);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp1);
			this.Grb_TempMeasured.Controls.Add(this.Txb_Temp0);
			this.Grb_TempMeasured.Controls.Add(this.Lbl_Temp0);
			this.Grb_TempMeasured.Location = new System.Drawing.Point(538, 28);
			this.Grb_TempMeasured.Name = "Grb_TempMeasured";
			this.Grb_TempMeasured.Size = new System.Drawing.Size(218, 259);
			this.Grb_TempMeasured.TabIndex = 15;
			this.Grb_TempMeasured.TabStop = false;
			this.Grb_TempMeasured.Text = "Temperature measured";
			// 
			// Pib_DataGraph7
			// 
			this.Pib_DataGraph7.Location = new System.Drawing.Point(187, 226);
			this.Pib_DataGraph7.Name = "Pib_DataGraph7";
			this.Pib_DataGraph7.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph7.TabIndex = 38;
			this.Pib_DataGraph7.TabStop = false;
			this.Pib_DataGraph7.Click += new System.EventHandler(this.Pib_DataGraph7_Click);
			// 
			// Pib_DataGraph6
			// 
			this.Pib_DataGraph6.Location = new System.Drawing.Point(187, 200);
			this.Pib_DataGraph6.Name = "Pib_DataGraph6";
			this.Pib_DataGraph6.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph6.TabIndex = 37;
			this.Pib_DataGraph6.TabStop = false;
			this.Pib_DataGraph6.Click += new System.EventHandler(this.Pib_DataGraph6_Click);
			// 
			// Pib_DataGraph5
			// 
			this.Pib_DataGraph5.Location = new System.Drawing.Point(187, 174);
			this.Pib_DataGraph5.Name = "Pib_DataGraph5";
			this.Pib_DataGraph5.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph5.TabIndex = 36;
			this.Pib_DataGraph5.TabStop = false;
			this.Pib_DataGraph5.Click += new System.EventHandler(this.Pib_DataGraph5_Click);
			// 
			// Pib_DataGraph4
			// 
			this.Pib_DataGraph4.Location = new System.Drawing.Point(187, 148);
			this.Pib_DataGraph4.Name = "Pib_DataGraph4";
			this.Pib_DataGraph4.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph4.TabIndex = 35;
			this.Pib_DataGraph4.TabStop = false;
			this.Pib_DataGraph4.Click += new System.EventHandler(this.Pib_DataGraph4_Click);
			// 
			// Pib_DataGraph3
			// 
			this.Pib_DataGraph3.Location = new System.Drawing.Point(187, 122);
			this.Pib_DataGraph3.Name = "Pib_DataGraph3";
			this.Pib_DataGraph3.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph3.TabIndex = 34;
			this.Pib_DataGraph3.TabStop = false;
			this.Pib_DataGraph3.Click += new System.EventHandler(this.Pib_DataGraph3_Click);
			// 
			// Pib_DataGraph2
			// 
			this.Pib_DataGraph2.Location = new System.Drawing.Point(187, 97);
			this.Pib_DataGraph2.Name = "Pib_DataGraph2";
			this.Pib_DataGraph2.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph2.TabIndex = 33;
			this.Pib_DataGraph2.TabStop = false;
			this.Pib_DataGraph2.Click += new System.EventHandler(this.Pib_DataGraph2_Click);
			// 
			// Pib_DataGraph1
			// 
			this.Pib_DataGraph1.Location = new System.Drawing.Point(187, 70);
			this.Pib_DataGraph1.Name = "Pib_DataGraph1";
			this.Pib_DataGraph1.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph1.TabIndex = 32;
			this.Pib_DataGraph1.TabStop = false;
			this.Pib_DataGraph1.Click += new System.EventHandler(this.Pib_DataGraph1_Click);
			// 
			// Cmb_DataGraph7
			// 
			this.Cmb_DataGraph7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph7.FormattingEnabled = true;
			this.Cmb_DataGraph7.Location = new System.Drawing.Point(105, 226);
			this.Cmb_DataGraph7.Name = "Cmb_DataGraph7";
			this.Cmb_DataGraph7.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph7.TabIndex = 31;
			this.Cmb_DataGraph7.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph7_SelectedIndexChanged);
			// 
			// Cmb_DataGraph6
			// 
			this.Cmb_DataGraph6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph6.FormattingEnabled = true;
			this.Cmb_DataGraph6.Location = new System.Drawing.Point(105, 200);
			this.Cmb_DataGraph6.Name = "Cmb_DataGraph6";
			this.Cmb_DataGraph6.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph6.TabIndex = 30;
			this.Cmb_DataGraph6.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph6_SelectedIndexChanged);
			// 
			// Cmb_DataGraph5
			// 
			this.Cmb_DataGraph5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph5.FormattingEnabled = true;
			this.Cmb_DataGraph5.Location = new System.Drawing.Point(105, 174);
			this.Cmb_DataGraph5.Name = "Cmb_DataGraph5";
			this.Cmb_DataGraph5.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph5.TabIndex = 29;
			this.Cmb_DataGraph5.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph5_SelectedIndexChanged);
			// 
			// Cmb_DataGraph4
			// 
			this.Cmb_DataGraph4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph4.FormattingEnabled = true;
			this.Cmb_DataGraph4.Location = new System.Drawing.Point(105, 148);
			this.Cmb_DataGraph4.Name = "Cmb_DataGraph4";
			this.Cmb_DataGraph4.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph4.TabIndex = 28;
			this.Cmb_DataGraph4.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph4_SelectedIndexChanged);
			// 
			// Cmb_DataGraph3
			// 
			this.Cmb_DataGraph3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph3.FormattingEnabled = true;
			this.Cmb_DataGraph3.Location = new System.Drawing.Point(105, 122);
			this.Cmb_DataGraph3.Name = "Cmb_DataGraph3";
			this.Cmb_DataGraph3.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph3.TabIndex = 27;
			this.Cmb_DataGraph3.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph3_SelectedIndexChanged);
			// 
			// Cmb_DataGraph2
			// 
			this.Cmb_DataGraph2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph2.FormattingEnabled = true;
			this.Cmb_DataGraph2.Location = new System.Drawing.Point(105, 96);
			this.Cmb_DataGraph2.Name = "Cmb_DataGraph2";
			this.Cmb_DataGraph2.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph2.TabIndex = 26;
			this.Cmb_DataGraph2.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph2_SelectedIndexChanged);
			// 
			// Pib_DataGraph0
			// 
			this.Pib_DataGraph0.Location = new System.Drawing.Point(187, 44);
			this.Pib_DataGraph0.Name = "Pib_DataGraph0";
			this.Pib_DataGraph0.Size = new System.Drawing.Size(21, 21);
			this.Pib_DataGraph0.TabIndex = 25;
			this.Pib_DataGraph0.TabStop = false;
			this.Pib_DataGraph0.Click += new System.EventHandler(this.Pib_DataGraph0_Click);
			// 
			// Cmb_DataGraph0
			// 
			this.Cmb_DataGraph0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph0.FormattingEnabled = true;
			this.Cmb_DataGraph0.Location = new System.Drawing.Point(105, 44);
			this.Cmb_DataGraph0.Name = "Cmb_DataGraph0";
			this.Cmb_DataGraph0.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph0.TabIndex = 24;
			this.Cmb_DataGraph0.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph0_SelectedIndexChanged);
			// 
			// Cmb_DataGraph1
			// 
			this.Cmb_DataGraph1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Cmb_DataGraph1.FormattingEnabled = true;
			this.Cmb_DataGraph1.Location = new System.Drawing.Point(105, 70);
			this.Cmb_DataGraph1.Name = "Cmb_DataGraph1";
			this.Cmb_DataGraph1.Size = new System.Drawing.Size(76, 21);
			this.Cmb_DataGraph1.TabIndex = 23;
			this.Cmb_DataGraph1.SelectedIndexChanged += new System.EventHandler(this.Cmb_DataGraph1_SelectedIndexChanged);
			// 
			// Txb_Temp7
			// 
			this.Txb_Temp7.Location = new System.Drawing.Point(35, 226);
			this.Txb_Temp7.Name = "Txb_Temp7";
			this.Txb_Temp7.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp7.TabIndex = 21;
			// 
			// Lbl_Temp7
			// 
			this.Lbl_Temp7.AutoSize = true;
			this.Lbl_Temp7.Location = new System.Drawing.Point(9, 229);
			this.Lbl_Temp7.Name = "Lbl_Temp7";
			this.Lbl_Temp7.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp7.TabIndex = 20;
			this.Lbl_Temp7.Text = "#7";
			// 
			// Txb_Temp6
			// 
			this.Txb_Temp6.Location = new System.Drawing.Point(35, 200);
			this.Txb_Temp6.Name = "Txb_Temp6";
			this.Txb_Temp6.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp6.TabIndex = 19;
			// 
			// Lbl_Temp6
			// 
			this.Lbl_Temp6.AutoSize = true;
			this.Lbl_Temp6.Location = new System.Drawing.Point(9, 203);
			this.Lbl_Temp6.Name = "Lbl_Temp6";
			this.Lbl_Temp6.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp6.TabIndex = 18;
			this.Lbl_Temp6.Text = "#6";
			// 
			// Txb_Temp5
			// 
			this.Txb_Temp5.Location = new System.Drawing.Point(35, 174);
			this.Txb_Temp5.Name = "Txb_Temp5";
			this.Txb_Temp5.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp5.TabIndex = 17;
			// 
			// Lbl_Temp5
			// 
			this.Lbl_Temp5.AutoSize = true;
			this.Lbl_Temp5.Location = new System.Drawing.Point(9, 177);
			this.Lbl_Temp5.Name = "Lbl_Temp5";
			this.Lbl_Temp5.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp5.TabIndex = 16;
			this.Lbl_Temp5.Text = "#5";
			// 
			// Txb_Temp4
			// 
			this.Txb_Temp4.Location = new System.Drawing.Point(35, 148);
			this.Txb_Temp4.Name = "Txb_Temp4";
			this.Txb_Temp4.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp4.TabIndex = 15;
			// 
			// Lbl_Temp4
			// 
			this.Lbl_Temp4.AutoSize = true;
			this.Lbl_Temp4.Location = new System.Drawing.Point(9, 151);
			this.Lbl_Temp4.Name = "Lbl_Temp4";
			this.Lbl_Temp4.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp4.TabIndex = 14;
			this.Lbl_Temp4.Text = "#4";
			// 
			// Txb_Temp3
			// 
			this.Txb_Temp3.Location = new System.Drawing.Point(35, 122);
			this.Txb_Temp3.Name = "Txb_Temp3";
			this.Txb_Temp3.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp3.TabIndex = 13;
			// 
			// Lbl_Temp3
			// 
			this.Lbl_Temp3.AutoSize = true;
			this.Lbl_Temp3.Location = new System.Drawing.Point(9, 125);
			this.Lbl_Temp3.Name = "Lbl_Temp3";
			this.Lbl_Temp3.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp3.TabIndex = 12;
			this.Lbl_Temp3.Text = "#3";
			// 
			// Txb_Temp2
			// 
			this.Txb_Temp2.Location = new System.Drawing.Point(35, 96);
			this.Txb_Temp2.Name = "Txb_Temp2";
			this.Txb_Temp2.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp2.TabIndex = 11;
			// 
			// Lbl_Temp2
			// 
			this.Lbl_Temp2.AutoSize = true;
			this.Lbl_Temp2.Location = new System.Drawing.Point(9, 99);
			this.Lbl_Temp2.Name = "Lbl_Temp2";
			this.Lbl_Temp2.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp2.TabIndex = 10;
			this.Lbl_Temp2.Text = "#2";
			// 
			// Txb_Temp1
			// 
			this.Txb_Temp1.Location = new System.Drawing.Point(35, 70);
			this.Txb_Temp1.Name = "Txb_Temp1";
			this.Txb_Temp1.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp1.TabIndex = 9;
			// 
			// Lbl_Temp1
			// 
			this.Lbl_Temp1.AutoSize = true;
			this.Lbl_Temp1.Location = new System.Drawing.Point(9, 73);
			this.Lbl_Temp1.Name = "Lbl_Temp1";
			this.Lbl_Temp1.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp1.TabIndex = 8;
			this.Lbl_Temp1.Text = "#1";
			// 
			// Txb_Temp0
			// 
			this.Txb_Temp0.Location = new System.Drawing.Point(35, 44);
			this.Txb_Temp0.Name = "Txb_Temp0";
			this.Txb_Temp0.Size = new System.Drawing.Size(64, 20);
			this.Txb_Temp0.TabIndex = 7;
			// 
			// Lbl_Temp0
			// 
			this.Lbl_Temp0.AutoSize = true;
			this.Lbl_Temp0.Location = new System.Drawing.Point(9, 47);
			this.Lbl_Temp0.Name = "Lbl_Temp0";
			this.Lbl_Temp0.Size = new System.Drawing.Size(20, 13);
			this.Lbl_Temp0.TabIndex = 6;
			this.Lbl_Temp0.Text = "#0";
			// 
			// Tls_Sensors
			// 
			this.Tls_Sensors.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tsb_All_Read,
			this.Tss_Read,
			this.Tsb_Conf_Read,
			this.Tsb_Find_Read,
			this.Tsb_Monitor_Read});
			this.Tls_Sensors.Location = new System.Drawing.Point(0, 0);
			this.Tls_Sensors.Name = "Tls_Sensors";
			this.Tls_Sensors.Size = new System.Drawing.Size(756, 25);
			this.Tls_Sensors.TabIndex = 33;
			this.Tls_Sensors.Text = "toolStrip1";
			// 
			// Tsb_All_Read
			// 
			this.Tsb_All_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_All_Read.Image")));
			this.Tsb_All_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_All_Read.Name = "Tsb_All_Read";
			this.Tsb_All_Read.Size = new System.Drawing.Size(70, 22);
			this.Tsb_All_Read.Text = "All Read";
			this.Tsb_All_Read.Click += new System.EventHandler(this.Tsb_All_Read_Click);
			// 
			// Tss_Read
			// 
			this.Tss_Read.Name = "Tss_Read";
			this.Tss_Read.Size = new System.Drawing.Size(6, 25);
			// 
			// Tsb_Conf_Read
			// 
			this.Tsb_Conf_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Conf_Read.Image")));
			this.Tsb_Conf_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Conf_Read.Name = "Tsb_Conf_Read";
			this.Tsb_Conf_Read.Size = new System.Drawing.Size(79, 22);
			this.Tsb_Conf_Read.Text = "Conf read";
			this.Tsb_Conf_Read.Click += new System.EventHandler(this.Tsb_Conf_Read_Click);
			// 
			// Tsb_Find_Read
			// 
			this.Tsb_Find_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Find_Read.Image")));
			this.Tsb_Find_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Tsb_Find_Read.Name = "Tsb_Find_Read";
			this.Tsb_Find_Read.Size = new System.Drawing.Size(76, 22);
			this.Tsb_Find_Read.Text = "Find read";
			this.Tsb_Find_Read.Click += new System.EventHandler(this.Tsb_Find_Read_Click);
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
			// DataChartView
			// 
			this.DataChartView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.DataChartView.HistoryTime = System.TimeSpan.Parse("00:30:00");
			this.DataChartView.Location = new System.Drawing.Point(0, 293);
			this.DataChartView.Name = "DataChartView";
			this.DataChartView.Size = new System.Drawing.Size(756, 230);
			this.DataChartView.TabIndex = 34;
			// 
			// Sts_Main
			// 
			this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.Tssl_UpdateDT,
			this.Tss_DallasValue,
			this.Tssl_DallasValue,
			this.Tssl_DallasValueGroupState});
			this.Sts_Main.Location = new System.Drawing.Point(0, 525);
			this.Sts_Main.Name = "Sts_Main";
			this.Sts_Main.Size = new System.Drawing.Size(756, 23);
			this.Sts_Main.TabIndex = 44;
			this.Sts_Main.Text = "statusStrip1";
			// 
			// Tssl_UpdateDT
			// 
			this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
			this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
			this.Tssl_UpdateDT.Size = new System.Drawing.Size(96, 18);
			this.Tssl_UpdateDT.Text = "Update: never";
			// 
			// Tss_DallasValue
			// 
			this.Tss_DallasValue.Name = "Tss_DallasValue";
			this.Tss_DallasValue.Size = new System.Drawing.Size(6, 23);
			// 
			// Tssl_DallasValue
			// 
			this.Tssl_DallasValue.Name = "Tssl_DallasValue";
			this.Tssl_DallasValue.Size = new System.Drawing.Size(38, 18);
			this.Tssl_DallasValue.Text = "Dallas";
			// 
			// Tssl_DallasValueGroupState
			// 
			this.Tssl_DallasValueGroupState.Name = "Tssl_DallasValueGroupState";
			this.Tssl_DallasValueGroupState.Size = new System.Drawing.Size(33, 18);
			this.Tssl_DallasValueGroupState.Text = "State";
			// 
			// Rtu_DallasAllControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Sts_Main);
			this.Controls.Add(this.DataChartView);
			this.Controls.Add(this.Tls_Sensors);
			this.Controls.Add(this.Grb_TempMeasured);
			this.Controls.Add(this.Grb_SendSN);
			this.Controls.Add(this.Grb_Setup);
			this.Name = "Rtu1_DallasAllControl";
			this.Size = new System.Drawing.Size(756, 548);
			this.Grb_Setup.ResumeLayout(false);
			this.Grb_Setup.PerformLayout();
			this.Grb_SendSN.ResumeLayout(false);
			this.Grb_SendSN.PerformLayout();
			this.Grb_TempMeasured.ResumeLayout(false);
			this.Grb_TempMeasured.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Pib_DataGraph0)).EndInit();
			this.Tls_Sensors.ResumeLayout(false);
			this.Tls_Sensors.PerformLayout();
			this.Sts_Main.ResumeLayout(false);
			this.Sts_Main.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox Grb_Setup;
		private System.Windows.Forms.Button Btn_Mode_Write;
		private System.Windows.Forms.ComboBox Cmb_Mode;
		private System.Windows.Forms.Label Lbl_Mode;
		private System.Windows.Forms.Button Btn_SensInterval_Write;
		private System.Windows.Forms.TextBox Txb_SensInterval;
		private System.Windows.Forms.Label Lbl_SensInterval;
		private System.Windows.Forms.TextBox Txb_SensFindCount;
		private System.Windows.Forms.Label Lbl_SensFindCount;
		private System.Windows.Forms.TextBox Txb_SensConfCount;
		private System.Windows.Forms.Label Lbl_SensConfCount;
		private System.Windows.Forms.GroupBox Grb_SendSN;
		private System.Windows.Forms.Button Btn_ConfSN_Read;
		private System.Windows.Forms.TextBox Txb_SensSN0;
		private System.Windows.Forms.Label Lbl_SensSN0;
		private System.Windows.Forms.TextBox Txb_SensSN7;
		private System.Windows.Forms.Label Lbl_SensSN7;
		private System.Windows.Forms.TextBox Txb_SensSN6;
		private System.Windows.Forms.Label Lbl_SensSN6;
		private System.Windows.Forms.TextBox Txb_SensSN5;
		private System.Windows.Forms.Label Lbl_SensSN5;
		private System.Windows.Forms.TextBox Txb_SensSN4;
		private System.Windows.Forms.Label Lbl_SensSN4;
		private System.Windows.Forms.TextBox Txb_SensSN3;
		private System.Windows.Forms.Label Lbl_SensSN3;
		private System.Windows.Forms.TextBox Txb_SensSN2;
		private System.Windows.Forms.Label Lbl_SensSN2;
		private System.Windows.Forms.TextBox Txb_SensSN1;
		private System.Windows.Forms.Label Lbl_SensSN1;
		private System.Windows.Forms.Button Btn_SN0_Write;
		private System.Windows.Forms.Button Btn_SN7_Write;
		private System.Windows.Forms.Button Btn_SN6_Write;
		private System.Windows.Forms.Button Btn_SN5_Write;
		private System.Windows.Forms.Button Btn_SN4_Write;
		private System.Windows.Forms.Button Btn_SN3_Write;
		private System.Windows.Forms.Button Btn_SN2_Write;
		private System.Windows.Forms.Button Btn_SN1_Write;
		private System.Windows.Forms.GroupBox Grb_TempMeasured;
		private System.Windows.Forms.TextBox Txb_Temp7;
		private System.Windows.Forms.Label Lbl_Temp7;
		private System.Windows.Forms.TextBox Txb_Temp6;
		private System.Windows.Forms.Label Lbl_Temp6;
		private System.Windows.Forms.TextBox Txb_Temp5;
		private System.Windows.Forms.Label Lbl_Temp5;
		private System.Windows.Forms.TextBox Txb_Temp4;
		private System.Windows.Forms.Label Lbl_Temp4;
		private System.Windows.Forms.TextBox Txb_Temp3;
		private System.Windows.Forms.Label Lbl_Temp3;
		private System.Windows.Forms.TextBox Txb_Temp2;
		private System.Windows.Forms.Label Lbl_Temp2;
		private System.Windows.Forms.TextBox Txb_Temp1;
		private System.Windows.Forms.Label Lbl_Temp1;
		private System.Windows.Forms.TextBox Txb_Temp0;
		private System.Windows.Forms.Label Lbl_Temp0;
		private System.Windows.Forms.Button Btn_FindSN_Read;
		private System.Windows.Forms.Button Btn_FindOn;
		private System.Windows.Forms.ComboBox Cmb_DataGraph1;
		private System.Windows.Forms.ComboBox Cmb_DataGraph0;
		private System.Windows.Forms.PictureBox Pib_DataGraph0;
		private System.Windows.Forms.ComboBox Cmb_DataGraph7;
		private System.Windows.Forms.ComboBox Cmb_DataGraph6;
		private System.Windows.Forms.ComboBox Cmb_DataGraph5;
		private System.Windows.Forms.ComboBox Cmb_DataGraph4;
		private System.Windows.Forms.ComboBox Cmb_DataGraph3;
		private System.Windows.Forms.ComboBox Cmb_DataGraph2;
		private System.Windows.Forms.PictureBox Pib_DataGraph7;
		private System.Windows.Forms.PictureBox Pib_DataGraph6;
		private System.Windows.Forms.PictureBox Pib_DataGraph5;
		private System.Windows.Forms.PictureBox Pib_DataGraph4;
		private System.Windows.Forms.PictureBox Pib_DataGraph3;
		private System.Windows.Forms.PictureBox Pib_DataGraph2;
		private System.Windows.Forms.PictureBox Pib_DataGraph1;
		private System.Windows.Forms.ToolStrip Tls_Sensors;
		private System.Windows.Forms.ToolStripButton Tsb_All_Read;
		private MiscLib.DataChart.DataChartControl DataChartView;
		private System.Windows.Forms.StatusStrip Sts_Main;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
		private System.Windows.Forms.ToolStripSeparator Tss_Read;
		private System.Windows.Forms.ToolStripButton Tsb_Conf_Read;
		private System.Windows.Forms.ToolStripButton Tsb_Find_Read;
		private System.Windows.Forms.ToolStripButton Tsb_Monitor_Read;
		private MiscLib.Components.StatusStripItems.StatusStripSeparator Tss_DallasValue;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_DallasValue;
		private System.Windows.Forms.ToolStripStatusLabel Tssl_DallasValueGroupState;
	}
}
