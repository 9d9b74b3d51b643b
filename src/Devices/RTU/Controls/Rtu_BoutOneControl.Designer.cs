namespace CommunicLib.Devices.RTU.Controls
{
    partial class Rtu_BoutOneControl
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
            this.Grb_SetupOutput = new System.Windows.Forms.GroupBox();
            this.Dvl_CurrOutput = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Btn_OutputHalf = new System.Windows.Forms.Button();
            this.Cmb_Setup = new System.Windows.Forms.ComboBox();
            this.Btn_OnTimesSet = new System.Windows.Forms.Button();
            this.Btn_OnTimesClr = new System.Windows.Forms.Button();
            this.Txb_OnTimes = new System.Windows.Forms.TextBox();
            this.Lbl_OnTimes = new System.Windows.Forms.Label();
            this.Btn_OnTotalTimeClr = new System.Windows.Forms.Button();
            this.Txb_OnTotalTime = new System.Windows.Forms.TextBox();
            this.Lbl_OnTotalTime = new System.Windows.Forms.Label();
            this.Btn_OutputDn = new System.Windows.Forms.Button();
            this.Btn_OutputUp = new System.Windows.Forms.Button();
            this.Txb_Output = new System.Windows.Forms.TextBox();
            this.Lbl_Output = new System.Windows.Forms.Label();
            this.Btn_OutputOn = new System.Windows.Forms.Button();
            this.Btn_OutputOff = new System.Windows.Forms.Button();
            this.Btn_SetupSet = new System.Windows.Forms.Button();
            this.Lbl_Setup = new System.Windows.Forms.Label();
            this.Btn_PwmOutTick_Write = new System.Windows.Forms.Button();
            this.Lbl_PwmOutTick = new System.Windows.Forms.Label();
            this.Txb_PwmOutTick = new System.Windows.Forms.TextBox();
            this.Btn_PwmSpeed_Write = new System.Windows.Forms.Button();
            this.Txb_PwmSpeed = new System.Windows.Forms.TextBox();
            this.Lbl_PwmSpeed = new System.Windows.Forms.Label();
            this.Btn_PwmMax_Write = new System.Windows.Forms.Button();
            this.Lbl_PwmMax = new System.Windows.Forms.Label();
            this.Txb_PwmMax = new System.Windows.Forms.TextBox();
            this.Btn_PwmMin_Write = new System.Windows.Forms.Button();
            this.Lbl_PwmMin = new System.Windows.Forms.Label();
            this.Txb_PwmMin = new System.Windows.Forms.TextBox();
            this.Tlp_Bout = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_ExtSetup = new System.Windows.Forms.GroupBox();
            this.Grb_AutoSetup = new System.Windows.Forms.GroupBox();
            this.Btn_AutoMode_Write = new System.Windows.Forms.Button();
            this.Cmb_AutoMode = new System.Windows.Forms.ComboBox();
            this.Lbl_AutoMode = new System.Windows.Forms.Label();
            this.Grb_SetupOutput.SuspendLayout();
            this.Tlp_Bout.SuspendLayout();
            this.Grb_ExtSetup.SuspendLayout();
            this.Grb_AutoSetup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_SetupOutput
            // 
            this.Grb_SetupOutput.Controls.Add(this.Dvl_CurrOutput);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OutputHalf);
            this.Grb_SetupOutput.Controls.Add(this.Cmb_Setup);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OnTimesSet);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OnTimesClr);
            this.Grb_SetupOutput.Controls.Add(this.Txb_OnTimes);
            this.Grb_SetupOutput.Controls.Add(this.Lbl_OnTimes);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OnTotalTimeClr);
            this.Grb_SetupOutput.Controls.Add(this.Txb_OnTotalTime);
            this.Grb_SetupOutput.Controls.Add(this.Lbl_OnTotalTime);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OutputDn);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OutputUp);
            this.Grb_SetupOutput.Controls.Add(this.Txb_Output);
            this.Grb_SetupOutput.Controls.Add(this.Lbl_Output);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OutputOn);
            this.Grb_SetupOutput.Controls.Add(this.Btn_OutputOff);
            this.Grb_SetupOutput.Controls.Add(this.Btn_SetupSet);
            this.Grb_SetupOutput.Controls.Add(this.Lbl_Setup);
            this.Grb_SetupOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_SetupOutput.Location = new System.Drawing.Point(3, 3);
            this.Grb_SetupOutput.Name = "Grb_SetupOutput";
            this.Grb_SetupOutput.Size = new System.Drawing.Size(466, 122);
            this.Grb_SetupOutput.TabIndex = 0;
            this.Grb_SetupOutput.TabStop = false;
            this.Grb_SetupOutput.Text = "BOUT SetupOutput";
            // 
            // Dvl_CurrOutput
            // 
            this.Dvl_CurrOutput.BackColor = System.Drawing.SystemColors.Window;
            this.Dvl_CurrOutput.LedOnColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.Dvl_CurrOutput.Location = new System.Drawing.Point(6, 16);
            this.Dvl_CurrOutput.Name = "Dvl_CurrOutput";
            this.Dvl_CurrOutput.Size = new System.Drawing.Size(58, 50);
            this.Dvl_CurrOutput.TabIndex = 30;
            this.Dvl_CurrOutput.Text = "dataValueLedControl1";
            this.Dvl_CurrOutput.ValueDateTime = new System.DateTime(0L);
            // 
            // Btn_OutputHalf
            // 
            this.Btn_OutputHalf.Location = new System.Drawing.Point(341, 42);
            this.Btn_OutputHalf.Name = "Btn_OutputHalf";
            this.Btn_OutputHalf.Size = new System.Drawing.Size(33, 23);
            this.Btn_OutputHalf.TabIndex = 29;
            this.Btn_OutputHalf.Text = "Hf";
            this.Btn_OutputHalf.UseVisualStyleBackColor = true;
            this.Btn_OutputHalf.Click += new System.EventHandler(this.Btn_OutputHalf_Click);
            // 
            // Cmb_Setup
            // 
            this.Cmb_Setup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Setup.FormattingEnabled = true;
            this.Cmb_Setup.Location = new System.Drawing.Point(144, 19);
            this.Cmb_Setup.Name = "Cmb_Setup";
            this.Cmb_Setup.Size = new System.Drawing.Size(74, 21);
            this.Cmb_Setup.TabIndex = 28;
            // 
            // Btn_OnTimesSet
            // 
            this.Btn_OnTimesSet.Location = new System.Drawing.Point(263, 94);
            this.Btn_OnTimesSet.Name = "Btn_OnTimesSet";
            this.Btn_OnTimesSet.Size = new System.Drawing.Size(33, 23);
            this.Btn_OnTimesSet.TabIndex = 27;
            this.Btn_OnTimesSet.Text = "Set";
            this.Btn_OnTimesSet.UseVisualStyleBackColor = true;
            this.Btn_OnTimesSet.Click += new System.EventHandler(this.Btn_OnTimesSet_Click);
            // 
            // Btn_OnTimesClr
            // 
            this.Btn_OnTimesClr.Location = new System.Drawing.Point(224, 94);
            this.Btn_OnTimesClr.Name = "Btn_OnTimesClr";
            this.Btn_OnTimesClr.Size = new System.Drawing.Size(33, 23);
            this.Btn_OnTimesClr.TabIndex = 26;
            this.Btn_OnTimesClr.Text = "Clr";
            this.Btn_OnTimesClr.UseVisualStyleBackColor = true;
            this.Btn_OnTimesClr.Click += new System.EventHandler(this.Btn_OnTimesClr_Click);
            // 
            // Txb_OnTimes
            // 
            this.Txb_OnTimes.Location = new System.Drawing.Point(144, 96);
            this.Txb_OnTimes.Name = "Txb_OnTimes";
            this.Txb_OnTimes.Size = new System.Drawing.Size(74, 20);
            this.Txb_OnTimes.TabIndex = 25;
            // 
            // Lbl_OnTimes
            // 
            this.Lbl_OnTimes.AutoSize = true;
            this.Lbl_OnTimes.Location = new System.Drawing.Point(89, 99);
            this.Lbl_OnTimes.Name = "Lbl_OnTimes";
            this.Lbl_OnTimes.Size = new System.Drawing.Size(49, 13);
            this.Lbl_OnTimes.TabIndex = 24;
            this.Lbl_OnTimes.Text = "OnTimes";
            // 
            // Btn_OnTotalTimeClr
            // 
            this.Btn_OnTotalTimeClr.Location = new System.Drawing.Point(224, 68);
            this.Btn_OnTotalTimeClr.Name = "Btn_OnTotalTimeClr";
            this.Btn_OnTotalTimeClr.Size = new System.Drawing.Size(33, 23);
            this.Btn_OnTotalTimeClr.TabIndex = 23;
            this.Btn_OnTotalTimeClr.Text = "Clr";
            this.Btn_OnTotalTimeClr.UseVisualStyleBackColor = true;
            this.Btn_OnTotalTimeClr.Click += new System.EventHandler(this.Btn_OnTotalTimeClr_Click);
            // 
            // Txb_OnTotalTime
            // 
            this.Txb_OnTotalTime.Location = new System.Drawing.Point(144, 70);
            this.Txb_OnTotalTime.Name = "Txb_OnTotalTime";
            this.Txb_OnTotalTime.Size = new System.Drawing.Size(74, 20);
            this.Txb_OnTotalTime.TabIndex = 22;
            // 
            // Lbl_OnTotalTime
            // 
            this.Lbl_OnTotalTime.AutoSize = true;
            this.Lbl_OnTotalTime.Location = new System.Drawing.Point(70, 73);
            this.Lbl_OnTotalTime.Name = "Lbl_OnTotalTime";
            this.Lbl_OnTotalTime.Size = new System.Drawing.Size(68, 13);
            this.Lbl_OnTotalTime.TabIndex = 21;
            this.Lbl_OnTotalTime.Text = "OnTotalTime";
            // 
            // Btn_OutputDn
            // 
            this.Btn_OutputDn.Location = new System.Drawing.Point(302, 56);
            this.Btn_OutputDn.Name = "Btn_OutputDn";
            this.Btn_OutputDn.Size = new System.Drawing.Size(33, 23);
            this.Btn_OutputDn.TabIndex = 20;
            this.Btn_OutputDn.Text = "Dn";
            this.Btn_OutputDn.UseVisualStyleBackColor = true;
            this.Btn_OutputDn.Click += new System.EventHandler(this.Btn_OutputDn_Click);
            // 
            // Btn_OutputUp
            // 
            this.Btn_OutputUp.Location = new System.Drawing.Point(302, 28);
            this.Btn_OutputUp.Name = "Btn_OutputUp";
            this.Btn_OutputUp.Size = new System.Drawing.Size(33, 23);
            this.Btn_OutputUp.TabIndex = 19;
            this.Btn_OutputUp.Text = "Up";
            this.Btn_OutputUp.UseVisualStyleBackColor = true;
            this.Btn_OutputUp.Click += new System.EventHandler(this.Btn_OutputUp_Click);
            // 
            // Txb_Output
            // 
            this.Txb_Output.Location = new System.Drawing.Point(115, 44);
            this.Txb_Output.Name = "Txb_Output";
            this.Txb_Output.Size = new System.Drawing.Size(103, 20);
            this.Txb_Output.TabIndex = 17;
            // 
            // Lbl_Output
            // 
            this.Lbl_Output.AutoSize = true;
            this.Lbl_Output.Location = new System.Drawing.Point(70, 47);
            this.Lbl_Output.Name = "Lbl_Output";
            this.Lbl_Output.Size = new System.Drawing.Size(39, 13);
            this.Lbl_Output.TabIndex = 16;
            this.Lbl_Output.Text = "Output";
            // 
            // Btn_OutputOn
            // 
            this.Btn_OutputOn.Location = new System.Drawing.Point(263, 42);
            this.Btn_OutputOn.Name = "Btn_OutputOn";
            this.Btn_OutputOn.Size = new System.Drawing.Size(33, 23);
            this.Btn_OutputOn.TabIndex = 15;
            this.Btn_OutputOn.Text = "On";
            this.Btn_OutputOn.UseVisualStyleBackColor = true;
            this.Btn_OutputOn.Click += new System.EventHandler(this.Btn_OutputOn_Click);
            // 
            // Btn_OutputOff
            // 
            this.Btn_OutputOff.Location = new System.Drawing.Point(224, 42);
            this.Btn_OutputOff.Name = "Btn_OutputOff";
            this.Btn_OutputOff.Size = new System.Drawing.Size(33, 23);
            this.Btn_OutputOff.TabIndex = 14;
            this.Btn_OutputOff.Text = "Off";
            this.Btn_OutputOff.UseVisualStyleBackColor = true;
            this.Btn_OutputOff.Click += new System.EventHandler(this.Btn_OutputOff_Click);
            // 
            // Btn_SetupSet
            // 
            this.Btn_SetupSet.Location = new System.Drawing.Point(224, 16);
            this.Btn_SetupSet.Name = "Btn_SetupSet";
            this.Btn_SetupSet.Size = new System.Drawing.Size(33, 23);
            this.Btn_SetupSet.TabIndex = 13;
            this.Btn_SetupSet.Text = "Set";
            this.Btn_SetupSet.UseVisualStyleBackColor = true;
            this.Btn_SetupSet.Click += new System.EventHandler(this.Btn_SetupSet_Click);
            // 
            // Lbl_Setup
            // 
            this.Lbl_Setup.AutoSize = true;
            this.Lbl_Setup.Location = new System.Drawing.Point(103, 22);
            this.Lbl_Setup.Name = "Lbl_Setup";
            this.Lbl_Setup.Size = new System.Drawing.Size(35, 13);
            this.Lbl_Setup.TabIndex = 11;
            this.Lbl_Setup.Text = "Setup";
            // 
            // Btn_PwmOutTick_Write
            // 
            this.Btn_PwmOutTick_Write.Location = new System.Drawing.Point(160, 96);
            this.Btn_PwmOutTick_Write.Name = "Btn_PwmOutTick_Write";
            this.Btn_PwmOutTick_Write.Size = new System.Drawing.Size(33, 23);
            this.Btn_PwmOutTick_Write.TabIndex = 35;
            this.Btn_PwmOutTick_Write.Text = "W";
            this.Btn_PwmOutTick_Write.UseVisualStyleBackColor = true;
            this.Btn_PwmOutTick_Write.Click += new System.EventHandler(this.Btn_PwmOutTick_Write_Click);
            // 
            // Lbl_PwmOutTick
            // 
            this.Lbl_PwmOutTick.AutoSize = true;
            this.Lbl_PwmOutTick.Location = new System.Drawing.Point(9, 100);
            this.Lbl_PwmOutTick.Name = "Lbl_PwmOutTick";
            this.Lbl_PwmOutTick.Size = new System.Drawing.Size(75, 13);
            this.Lbl_PwmOutTick.TabIndex = 34;
            this.Lbl_PwmOutTick.Text = "PWM OutTick";
            // 
            // Txb_PwmOutTick
            // 
            this.Txb_PwmOutTick.Location = new System.Drawing.Point(90, 97);
            this.Txb_PwmOutTick.Name = "Txb_PwmOutTick";
            this.Txb_PwmOutTick.Size = new System.Drawing.Size(64, 20);
            this.Txb_PwmOutTick.TabIndex = 33;
            // 
            // Btn_PwmSpeed_Write
            // 
            this.Btn_PwmSpeed_Write.Location = new System.Drawing.Point(160, 70);
            this.Btn_PwmSpeed_Write.Name = "Btn_PwmSpeed_Write";
            this.Btn_PwmSpeed_Write.Size = new System.Drawing.Size(33, 23);
            this.Btn_PwmSpeed_Write.TabIndex = 32;
            this.Btn_PwmSpeed_Write.Text = "W";
            this.Btn_PwmSpeed_Write.UseVisualStyleBackColor = true;
            this.Btn_PwmSpeed_Write.Click += new System.EventHandler(this.Btn_PwmSpeed_Write_Click);
            // 
            // Txb_PwmSpeed
            // 
            this.Txb_PwmSpeed.Location = new System.Drawing.Point(90, 71);
            this.Txb_PwmSpeed.Name = "Txb_PwmSpeed";
            this.Txb_PwmSpeed.Size = new System.Drawing.Size(64, 20);
            this.Txb_PwmSpeed.TabIndex = 31;
            // 
            // Lbl_PwmSpeed
            // 
            this.Lbl_PwmSpeed.AutoSize = true;
            this.Lbl_PwmSpeed.Location = new System.Drawing.Point(16, 74);
            this.Lbl_PwmSpeed.Name = "Lbl_PwmSpeed";
            this.Lbl_PwmSpeed.Size = new System.Drawing.Size(68, 13);
            this.Lbl_PwmSpeed.TabIndex = 30;
            this.Lbl_PwmSpeed.Text = "PWM Speed";
            // 
            // Btn_PwmMax_Write
            // 
            this.Btn_PwmMax_Write.Location = new System.Drawing.Point(160, 43);
            this.Btn_PwmMax_Write.Name = "Btn_PwmMax_Write";
            this.Btn_PwmMax_Write.Size = new System.Drawing.Size(33, 23);
            this.Btn_PwmMax_Write.TabIndex = 29;
            this.Btn_PwmMax_Write.Text = "W";
            this.Btn_PwmMax_Write.UseVisualStyleBackColor = true;
            this.Btn_PwmMax_Write.Click += new System.EventHandler(this.Btn_PwmMax_Write_Click);
            // 
            // Lbl_PwmMax
            // 
            this.Lbl_PwmMax.AutoSize = true;
            this.Lbl_PwmMax.Location = new System.Drawing.Point(27, 47);
            this.Lbl_PwmMax.Name = "Lbl_PwmMax";
            this.Lbl_PwmMax.Size = new System.Drawing.Size(57, 13);
            this.Lbl_PwmMax.TabIndex = 28;
            this.Lbl_PwmMax.Text = "PWM Max";
            // 
            // Txb_PwmMax
            // 
            this.Txb_PwmMax.Location = new System.Drawing.Point(90, 44);
            this.Txb_PwmMax.Name = "Txb_PwmMax";
            this.Txb_PwmMax.Size = new System.Drawing.Size(64, 20);
            this.Txb_PwmMax.TabIndex = 27;
            // 
            // Btn_PwmMin_Write
            // 
            this.Btn_PwmMin_Write.Location = new System.Drawing.Point(160, 17);
            this.Btn_PwmMin_Write.Name = "Btn_PwmMin_Write";
            this.Btn_PwmMin_Write.Size = new System.Drawing.Size(33, 23);
            this.Btn_PwmMin_Write.TabIndex = 26;
            this.Btn_PwmMin_Write.Text = "W";
            this.Btn_PwmMin_Write.UseVisualStyleBackColor = true;
            this.Btn_PwmMin_Write.Click += new System.EventHandler(this.Btn_PwmMin_Write_Click);
            // 
            // Lbl_PwmMin
            // 
            this.Lbl_PwmMin.AutoSize = true;
            this.Lbl_PwmMin.Location = new System.Drawing.Point(30, 21);
            this.Lbl_PwmMin.Name = "Lbl_PwmMin";
            this.Lbl_PwmMin.Size = new System.Drawing.Size(54, 13);
            this.Lbl_PwmMin.TabIndex = 25;
            this.Lbl_PwmMin.Text = "PWM Min";
            // 
            // Txb_PwmMin
            // 
            this.Txb_PwmMin.Location = new System.Drawing.Point(90, 18);
            this.Txb_PwmMin.Name = "Txb_PwmMin";
            this.Txb_PwmMin.Size = new System.Drawing.Size(64, 20);
            this.Txb_PwmMin.TabIndex = 24;
            // 
            // Tlp_Bout
            // 
            this.Tlp_Bout.ColumnCount = 3;
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 208F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.Tlp_Bout.Controls.Add(this.Grb_SetupOutput, 0, 0);
            this.Tlp_Bout.Controls.Add(this.Grb_ExtSetup, 1, 0);
            this.Tlp_Bout.Controls.Add(this.Grb_AutoSetup, 2, 0);
            this.Tlp_Bout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Bout.Location = new System.Drawing.Point(0, 0);
            this.Tlp_Bout.Name = "Tlp_Bout";
            this.Tlp_Bout.RowCount = 1;
            this.Tlp_Bout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Bout.Size = new System.Drawing.Size(820, 128);
            this.Tlp_Bout.TabIndex = 1;
            // 
            // Grb_ExtSetup
            // 
            this.Grb_ExtSetup.Controls.Add(this.Btn_PwmOutTick_Write);
            this.Grb_ExtSetup.Controls.Add(this.Btn_PwmMax_Write);
            this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmOutTick);
            this.Grb_ExtSetup.Controls.Add(this.Txb_PwmMin);
            this.Grb_ExtSetup.Controls.Add(this.Txb_PwmOutTick);
            this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmMin);
            this.Grb_ExtSetup.Controls.Add(this.Btn_PwmSpeed_Write);
            this.Grb_ExtSetup.Controls.Add(this.Btn_PwmMin_Write);
            this.Grb_ExtSetup.Controls.Add(this.Txb_PwmSpeed);
            this.Grb_ExtSetup.Controls.Add(this.Txb_PwmMax);
            this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmSpeed);
            this.Grb_ExtSetup.Controls.Add(this.Lbl_PwmMax);
            this.Grb_ExtSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_ExtSetup.Location = new System.Drawing.Point(475, 3);
            this.Grb_ExtSetup.Name = "Grb_ExtSetup";
            this.Grb_ExtSetup.Size = new System.Drawing.Size(202, 122);
            this.Grb_ExtSetup.TabIndex = 1;
            this.Grb_ExtSetup.TabStop = false;
            this.Grb_ExtSetup.Text = "BOUT ExtSetup";
            // 
            // Grb_AutoSetup
            // 
            this.Grb_AutoSetup.Controls.Add(this.Btn_AutoMode_Write);
            this.Grb_AutoSetup.Controls.Add(this.Cmb_AutoMode);
            this.Grb_AutoSetup.Controls.Add(this.Lbl_AutoMode);
            this.Grb_AutoSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_AutoSetup.Location = new System.Drawing.Point(683, 3);
            this.Grb_AutoSetup.Name = "Grb_AutoSetup";
            this.Grb_AutoSetup.Size = new System.Drawing.Size(134, 122);
            this.Grb_AutoSetup.TabIndex = 2;
            this.Grb_AutoSetup.TabStop = false;
            this.Grb_AutoSetup.Text = "BOUT AutoSetup";
            // 
            // Btn_AutoMode_Write
            // 
            this.Btn_AutoMode_Write.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_AutoMode_Write.Location = new System.Drawing.Point(9, 64);
            this.Btn_AutoMode_Write.Name = "Btn_AutoMode_Write";
            this.Btn_AutoMode_Write.Size = new System.Drawing.Size(119, 23);
            this.Btn_AutoMode_Write.TabIndex = 30;
            this.Btn_AutoMode_Write.Text = "Write";
            this.Btn_AutoMode_Write.UseVisualStyleBackColor = true;
            this.Btn_AutoMode_Write.Click += new System.EventHandler(this.Btn_AutoMode_Write_Click);
            // 
            // Cmb_AutoMode
            // 
            this.Cmb_AutoMode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Cmb_AutoMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_AutoMode.FormattingEnabled = true;
            this.Cmb_AutoMode.Location = new System.Drawing.Point(9, 38);
            this.Cmb_AutoMode.Name = "Cmb_AutoMode";
            this.Cmb_AutoMode.Size = new System.Drawing.Size(119, 21);
            this.Cmb_AutoMode.TabIndex = 29;
            // 
            // Lbl_AutoMode
            // 
            this.Lbl_AutoMode.AutoSize = true;
            this.Lbl_AutoMode.Location = new System.Drawing.Point(6, 22);
            this.Lbl_AutoMode.Name = "Lbl_AutoMode";
            this.Lbl_AutoMode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_AutoMode.TabIndex = 12;
            this.Lbl_AutoMode.Text = "Mode";
            // 
            // Rtu_BoutOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Bout);
            this.Name = "Rtu_BoutOneControl";
            this.Size = new System.Drawing.Size(820, 128);
            this.Grb_SetupOutput.ResumeLayout(false);
            this.Grb_SetupOutput.PerformLayout();
            this.Tlp_Bout.ResumeLayout(false);
            this.Grb_ExtSetup.ResumeLayout(false);
            this.Grb_ExtSetup.PerformLayout();
            this.Grb_AutoSetup.ResumeLayout(false);
            this.Grb_AutoSetup.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox Grb_SetupOutput;
        private System.Windows.Forms.Button Btn_SetupSet;
        private System.Windows.Forms.Label Lbl_Setup;
        private System.Windows.Forms.TextBox Txb_Output;
        private System.Windows.Forms.Label Lbl_Output;
        private System.Windows.Forms.Button Btn_OutputOn;
        private System.Windows.Forms.Button Btn_OutputOff;
        private System.Windows.Forms.Button Btn_OutputUp;
        private System.Windows.Forms.Button Btn_OutputDn;
        private System.Windows.Forms.Button Btn_OnTotalTimeClr;
        private System.Windows.Forms.TextBox Txb_OnTotalTime;
        private System.Windows.Forms.Label Lbl_OnTotalTime;
        private System.Windows.Forms.Label Lbl_PwmMin;
        private System.Windows.Forms.TextBox Txb_PwmMin;
        private System.Windows.Forms.Button Btn_PwmMin_Write;
        private System.Windows.Forms.Button Btn_PwmMax_Write;
        private System.Windows.Forms.Label Lbl_PwmMax;
        private System.Windows.Forms.TextBox Txb_PwmMax;
        private System.Windows.Forms.Button Btn_PwmSpeed_Write;
        private System.Windows.Forms.TextBox Txb_PwmSpeed;
        private System.Windows.Forms.Label Lbl_PwmSpeed;
        private System.Windows.Forms.TextBox Txb_PwmOutTick;
        private System.Windows.Forms.Button Btn_PwmOutTick_Write;
        private System.Windows.Forms.Label Lbl_PwmOutTick;
        private System.Windows.Forms.TableLayoutPanel Tlp_Bout;
        private System.Windows.Forms.GroupBox Grb_ExtSetup;
        private System.Windows.Forms.Button Btn_OnTimesClr;
        private System.Windows.Forms.TextBox Txb_OnTimes;
        private System.Windows.Forms.Label Lbl_OnTimes;
        private System.Windows.Forms.Button Btn_OnTimesSet;
        private System.Windows.Forms.ComboBox Cmb_Setup;
        private System.Windows.Forms.GroupBox Grb_AutoSetup;
        private System.Windows.Forms.Label Lbl_AutoMode;
        private System.Windows.Forms.Button Btn_AutoMode_Write;
        private System.Windows.Forms.ComboBox Cmb_AutoMode;
        private System.Windows.Forms.Button Btn_OutputHalf;
        private MiscLib.DataValue.Controls.DataValueLedControl Dvl_CurrOutput;
    }
}
