using System;

namespace CommunicLib.Devices.EVRIVIK2714.Controls
{
    public partial class EVRIVIK2714_Config_Control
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2714_Config_Control));
      this.Press_groupBox = new System.Windows.Forms.GroupBox();
      this.Txb_P3Timeout = new System.Windows.Forms.TextBox();
      this.label35 = new System.Windows.Forms.Label();
      this.PressSensorTimeStep_label = new System.Windows.Forms.Label();
      this.label21 = new System.Windows.Forms.Label();
      this.RHSensors_groupBox = new System.Windows.Forms.GroupBox();
      this.label15 = new System.Windows.Forms.Label();
      this.Txb_H2Timeout = new System.Windows.Forms.TextBox();
      this.RHSensorTimeStep_label = new System.Windows.Forms.Label();
      this.label20 = new System.Windows.Forms.Label();
      this.Chb_H2Heater = new System.Windows.Forms.CheckBox();
      this.label19 = new System.Windows.Forms.Label();
      this.Cmb_H2Resolution = new System.Windows.Forms.ComboBox();
      this.TempSensors_groupBox = new System.Windows.Forms.GroupBox();
      this.label14 = new System.Windows.Forms.Label();
      this.Txb_T1Timeout = new System.Windows.Forms.TextBox();
      this.TempSensorTimeStep_label = new System.Windows.Forms.Label();
      this.label18 = new System.Windows.Forms.Label();
      this.Chb_T1Shutdown = new System.Windows.Forms.CheckBox();
      this.label17 = new System.Windows.Forms.Label();
      this.Cmb_T1Resolution = new System.Windows.Forms.ComboBox();
      this.Chb_Temp3Enabled = new System.Windows.Forms.CheckBox();
      this.Chb_Press3Enabled = new System.Windows.Forms.CheckBox();
      this.Cmb_Temp2Enabled = new System.Windows.Forms.CheckBox();
      this.Chb_Humi2Enabled = new System.Windows.Forms.CheckBox();
      this.Chb_Temp1Emabled = new System.Windows.Forms.CheckBox();
      this.Grb_ConfigHW = new System.Windows.Forms.GroupBox();
      this.rrrssiCheckBox = new System.Windows.Forms.CheckBox();
      this.Chb_ActiveBOR = new System.Windows.Forms.CheckBox();
      this.Chb_SleepBOR = new System.Windows.Forms.CheckBox();
      this.label16 = new System.Windows.Forms.Label();
      this.Cmb_WakeupPeriod = new System.Windows.Forms.ComboBox();
      this.Chb_FirstMsg = new System.Windows.Forms.CheckBox();
      this.Btn_AddrWrite = new System.Windows.Forms.Button();
      this.Grb_Addr = new System.Windows.Forms.GroupBox();
      this.Pic_CommAddr = new System.Windows.Forms.PictureBox();
      this.Btn_BaudrateWrite = new System.Windows.Forms.Button();
      this.Cmb_Baudrate = new System.Windows.Forms.ComboBox();
      this.Lbl_Baudrate = new System.Windows.Forms.Label();
      this.Lbl_Addr = new System.Windows.Forms.Label();
      this.Txb_Addr = new System.Windows.Forms.TextBox();
      this.Tls_Setup = new System.Windows.Forms.ToolStrip();
      this.Tsb_ConfigBaseRead = new System.Windows.Forms.ToolStripButton();
      this.Tsb_ConfigT1 = new System.Windows.Forms.ToolStripButton();
      this.Tsb_ConfigH2 = new System.Windows.Forms.ToolStripButton();
      this.Press_groupBox.SuspendLayout();
      this.RHSensors_groupBox.SuspendLayout();
      this.TempSensors_groupBox.SuspendLayout();
      this.Grb_ConfigHW.SuspendLayout();
      this.Grb_Addr.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_CommAddr)).BeginInit();
      this.Tls_Setup.SuspendLayout();
      this.SuspendLayout();
      // 
      // Press_groupBox
      // 
      this.Press_groupBox.Controls.Add(this.Txb_P3Timeout);
      this.Press_groupBox.Controls.Add(this.label35);
      this.Press_groupBox.Controls.Add(this.PressSensorTimeStep_label);
      this.Press_groupBox.Controls.Add(this.label21);
      this.Press_groupBox.Location = new System.Drawing.Point(403, 192);
      this.Press_groupBox.Name = "Press_groupBox";
      this.Press_groupBox.Size = new System.Drawing.Size(448, 77);
      this.Press_groupBox.TabIndex = 19;
      this.Press_groupBox.TabStop = false;
      this.Press_groupBox.Text = "Press Sensor";
      // 
      // Txb_P3Timeout
      // 
      this.Txb_P3Timeout.Location = new System.Drawing.Point(101, 19);
      this.Txb_P3Timeout.MaxLength = 5;
      this.Txb_P3Timeout.Name = "Txb_P3Timeout";
      this.Txb_P3Timeout.Size = new System.Drawing.Size(45, 20);
      this.Txb_P3Timeout.TabIndex = 8;
      // 
      // label35
      // 
      this.label35.AutoSize = true;
      this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label35.Location = new System.Drawing.Point(152, 22);
      this.label35.Name = "label35";
      this.label35.Size = new System.Drawing.Size(26, 13);
      this.label35.TabIndex = 7;
      this.label35.Text = "(ms)";
      // 
      // PressSensorTimeStep_label
      // 
      this.PressSensorTimeStep_label.AutoSize = true;
      this.PressSensorTimeStep_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.PressSensorTimeStep_label.Location = new System.Drawing.Point(17, 47);
      this.PressSensorTimeStep_label.Name = "PressSensorTimeStep_label";
      this.PressSensorTimeStep_label.Size = new System.Drawing.Size(87, 13);
      this.PressSensorTimeStep_label.TabIndex = 6;
      this.PressSensorTimeStep_label.Text = "(Value = n x 125)";
      // 
      // label21
      // 
      this.label21.AutoSize = true;
      this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label21.Location = new System.Drawing.Point(17, 22);
      this.label21.Name = "label21";
      this.label21.Size = new System.Drawing.Size(78, 13);
      this.label21.TabIndex = 0;
      this.label21.Text = "Time To Read:";
      // 
      // RHSensors_groupBox
      // 
      this.RHSensors_groupBox.Controls.Add(this.label15);
      this.RHSensors_groupBox.Controls.Add(this.Txb_H2Timeout);
      this.RHSensors_groupBox.Controls.Add(this.RHSensorTimeStep_label);
      this.RHSensors_groupBox.Controls.Add(this.label20);
      this.RHSensors_groupBox.Controls.Add(this.Chb_H2Heater);
      this.RHSensors_groupBox.Controls.Add(this.label19);
      this.RHSensors_groupBox.Controls.Add(this.Cmb_H2Resolution);
      this.RHSensors_groupBox.Location = new System.Drawing.Point(403, 114);
      this.RHSensors_groupBox.Name = "RHSensors_groupBox";
      this.RHSensors_groupBox.Size = new System.Drawing.Size(448, 72);
      this.RHSensors_groupBox.TabIndex = 18;
      this.RHSensors_groupBox.TabStop = false;
      this.RHSensors_groupBox.Text = "RH Sensor";
      // 
      // label15
      // 
      this.label15.AutoSize = true;
      this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label15.Location = new System.Drawing.Point(413, 23);
      this.label15.Name = "label15";
      this.label15.Size = new System.Drawing.Size(26, 13);
      this.label15.TabIndex = 9;
      this.label15.Text = "(ms)";
      // 
      // Txb_H2Timeout
      // 
      this.Txb_H2Timeout.Location = new System.Drawing.Point(360, 20);
      this.Txb_H2Timeout.MaxLength = 5;
      this.Txb_H2Timeout.Name = "Txb_H2Timeout";
      this.Txb_H2Timeout.Size = new System.Drawing.Size(45, 20);
      this.Txb_H2Timeout.TabIndex = 7;
      // 
      // RHSensorTimeStep_label
      // 
      this.RHSensorTimeStep_label.AutoSize = true;
      this.RHSensorTimeStep_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.RHSensorTimeStep_label.Location = new System.Drawing.Point(277, 49);
      this.RHSensorTimeStep_label.Name = "RHSensorTimeStep_label";
      this.RHSensorTimeStep_label.Size = new System.Drawing.Size(81, 13);
      this.RHSensorTimeStep_label.TabIndex = 5;
      this.RHSensorTimeStep_label.Text = "(Value = n x 50)";
      // 
      // label20
      // 
      this.label20.AutoSize = true;
      this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label20.Location = new System.Drawing.Point(276, 23);
      this.label20.Name = "label20";
      this.label20.Size = new System.Drawing.Size(78, 13);
      this.label20.TabIndex = 4;
      this.label20.Text = "Time To Read:";
      // 
      // Chb_H2Heater
      // 
      this.Chb_H2Heater.AutoSize = true;
      this.Chb_H2Heater.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_H2Heater.Location = new System.Drawing.Point(11, 48);
      this.Chb_H2Heater.Name = "Chb_H2Heater";
      this.Chb_H2Heater.Size = new System.Drawing.Size(58, 17);
      this.Chb_H2Heater.TabIndex = 2;
      this.Chb_H2Heater.Text = "Heater";
      this.Chb_H2Heater.UseVisualStyleBackColor = true;
      // 
      // label19
      // 
      this.label19.AutoSize = true;
      this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label19.Location = new System.Drawing.Point(202, 23);
      this.label19.Name = "label19";
      this.label19.Size = new System.Drawing.Size(57, 13);
      this.label19.TabIndex = 1;
      this.label19.Text = "Resolution";
      // 
      // Cmb_H2Resolution
      // 
      this.Cmb_H2Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_H2Resolution.FormattingEnabled = true;
      this.Cmb_H2Resolution.Items.AddRange(new object[] {
            "RH12bit~80ms TMP14 bit~320ms",
            "RH8bit~20ms TMP12 bit~80ms"});
      this.Cmb_H2Resolution.Location = new System.Drawing.Point(11, 20);
      this.Cmb_H2Resolution.Name = "Cmb_H2Resolution";
      this.Cmb_H2Resolution.Size = new System.Drawing.Size(185, 21);
      this.Cmb_H2Resolution.TabIndex = 0;
      // 
      // TempSensors_groupBox
      // 
      this.TempSensors_groupBox.Controls.Add(this.label14);
      this.TempSensors_groupBox.Controls.Add(this.Txb_T1Timeout);
      this.TempSensors_groupBox.Controls.Add(this.TempSensorTimeStep_label);
      this.TempSensors_groupBox.Controls.Add(this.label18);
      this.TempSensors_groupBox.Controls.Add(this.Chb_T1Shutdown);
      this.TempSensors_groupBox.Controls.Add(this.label17);
      this.TempSensors_groupBox.Controls.Add(this.Cmb_T1Resolution);
      this.TempSensors_groupBox.Location = new System.Drawing.Point(403, 28);
      this.TempSensors_groupBox.Name = "TempSensors_groupBox";
      this.TempSensors_groupBox.Size = new System.Drawing.Size(448, 80);
      this.TempSensors_groupBox.TabIndex = 17;
      this.TempSensors_groupBox.TabStop = false;
      this.TempSensors_groupBox.Text = "Temp Sensor ";
      // 
      // label14
      // 
      this.label14.AutoSize = true;
      this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label14.Location = new System.Drawing.Point(382, 25);
      this.label14.Name = "label14";
      this.label14.Size = new System.Drawing.Size(26, 13);
      this.label14.TabIndex = 8;
      this.label14.Text = "(ms)";
      // 
      // Txb_T1Timeout
      // 
      this.Txb_T1Timeout.Location = new System.Drawing.Point(331, 22);
      this.Txb_T1Timeout.MaxLength = 5;
      this.Txb_T1Timeout.Name = "Txb_T1Timeout";
      this.Txb_T1Timeout.Size = new System.Drawing.Size(45, 20);
      this.Txb_T1Timeout.TabIndex = 6;
      // 
      // TempSensorTimeStep_label
      // 
      this.TempSensorTimeStep_label.AutoSize = true;
      this.TempSensorTimeStep_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.TempSensorTimeStep_label.Location = new System.Drawing.Point(248, 50);
      this.TempSensorTimeStep_label.Name = "TempSensorTimeStep_label";
      this.TempSensorTimeStep_label.Size = new System.Drawing.Size(81, 13);
      this.TempSensorTimeStep_label.TabIndex = 2;
      this.TempSensorTimeStep_label.Text = "(Value = n x 50)";
      // 
      // label18
      // 
      this.label18.AutoSize = true;
      this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label18.Location = new System.Drawing.Point(248, 25);
      this.label18.Name = "label18";
      this.label18.Size = new System.Drawing.Size(78, 13);
      this.label18.TabIndex = 4;
      this.label18.Text = "Time To Read:";
      // 
      // Chb_T1Shutdown
      // 
      this.Chb_T1Shutdown.AutoSize = true;
      this.Chb_T1Shutdown.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_T1Shutdown.Location = new System.Drawing.Point(11, 46);
      this.Chb_T1Shutdown.Name = "Chb_T1Shutdown";
      this.Chb_T1Shutdown.Size = new System.Drawing.Size(98, 17);
      this.Chb_T1Shutdown.TabIndex = 2;
      this.Chb_T1Shutdown.Text = "Use ShutDown";
      this.Chb_T1Shutdown.UseVisualStyleBackColor = true;
      // 
      // label17
      // 
      this.label17.AutoSize = true;
      this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label17.Location = new System.Drawing.Point(102, 22);
      this.label17.Name = "label17";
      this.label17.Size = new System.Drawing.Size(57, 13);
      this.label17.TabIndex = 1;
      this.label17.Text = "Resolution";
      // 
      // Cmb_T1Resolution
      // 
      this.Cmb_T1Resolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_T1Resolution.FormattingEnabled = true;
      this.Cmb_T1Resolution.Items.AddRange(new object[] {
            "9bit~30ms",
            "10bit~65ms",
            "11bit~130ms",
            "12bit~250ms"});
      this.Cmb_T1Resolution.Location = new System.Drawing.Point(11, 19);
      this.Cmb_T1Resolution.Name = "Cmb_T1Resolution";
      this.Cmb_T1Resolution.Size = new System.Drawing.Size(88, 21);
      this.Cmb_T1Resolution.TabIndex = 0;
      // 
      // Chb_Temp3Enabled
      // 
      this.Chb_Temp3Enabled.AutoSize = true;
      this.Chb_Temp3Enabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_Temp3Enabled.Location = new System.Drawing.Point(287, 22);
      this.Chb_Temp3Enabled.Name = "Chb_Temp3Enabled";
      this.Chb_Temp3Enabled.Size = new System.Drawing.Size(101, 17);
      this.Chb_Temp3Enabled.TabIndex = 4;
      this.Chb_Temp3Enabled.Text = "Temp3 Enabled";
      this.Chb_Temp3Enabled.UseVisualStyleBackColor = true;
      // 
      // Chb_Press3Enabled
      // 
      this.Chb_Press3Enabled.AutoSize = true;
      this.Chb_Press3Enabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_Press3Enabled.Location = new System.Drawing.Point(287, 45);
      this.Chb_Press3Enabled.Name = "Chb_Press3Enabled";
      this.Chb_Press3Enabled.Size = new System.Drawing.Size(100, 17);
      this.Chb_Press3Enabled.TabIndex = 3;
      this.Chb_Press3Enabled.Text = "Press3 Enabled";
      this.Chb_Press3Enabled.UseVisualStyleBackColor = true;
      // 
      // Cmb_Temp2Enabled
      // 
      this.Cmb_Temp2Enabled.AutoSize = true;
      this.Cmb_Temp2Enabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Cmb_Temp2Enabled.Location = new System.Drawing.Point(287, 67);
      this.Cmb_Temp2Enabled.Name = "Cmb_Temp2Enabled";
      this.Cmb_Temp2Enabled.Size = new System.Drawing.Size(101, 17);
      this.Cmb_Temp2Enabled.TabIndex = 2;
      this.Cmb_Temp2Enabled.Text = "Temp2 Enabled";
      this.Cmb_Temp2Enabled.UseVisualStyleBackColor = true;
      // 
      // Chb_Humi2Enabled
      // 
      this.Chb_Humi2Enabled.AutoSize = true;
      this.Chb_Humi2Enabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_Humi2Enabled.Location = new System.Drawing.Point(287, 91);
      this.Chb_Humi2Enabled.Name = "Chb_Humi2Enabled";
      this.Chb_Humi2Enabled.Size = new System.Drawing.Size(98, 17);
      this.Chb_Humi2Enabled.TabIndex = 1;
      this.Chb_Humi2Enabled.Text = "Humi2 Enabled";
      this.Chb_Humi2Enabled.UseVisualStyleBackColor = true;
      // 
      // Chb_Temp1Emabled
      // 
      this.Chb_Temp1Emabled.AutoSize = true;
      this.Chb_Temp1Emabled.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_Temp1Emabled.Location = new System.Drawing.Point(287, 114);
      this.Chb_Temp1Emabled.Name = "Chb_Temp1Emabled";
      this.Chb_Temp1Emabled.Size = new System.Drawing.Size(101, 17);
      this.Chb_Temp1Emabled.TabIndex = 0;
      this.Chb_Temp1Emabled.Text = "Temp1 Enabled";
      this.Chb_Temp1Emabled.UseVisualStyleBackColor = true;
      // 
      // Grb_ConfigHW
      // 
      this.Grb_ConfigHW.Controls.Add(this.Chb_Temp1Emabled);
      this.Grb_ConfigHW.Controls.Add(this.Chb_Humi2Enabled);
      this.Grb_ConfigHW.Controls.Add(this.Cmb_Temp2Enabled);
      this.Grb_ConfigHW.Controls.Add(this.Chb_Press3Enabled);
      this.Grb_ConfigHW.Controls.Add(this.Chb_Temp3Enabled);
      this.Grb_ConfigHW.Controls.Add(this.rrrssiCheckBox);
      this.Grb_ConfigHW.Controls.Add(this.Chb_ActiveBOR);
      this.Grb_ConfigHW.Controls.Add(this.Chb_SleepBOR);
      this.Grb_ConfigHW.Controls.Add(this.label16);
      this.Grb_ConfigHW.Controls.Add(this.Cmb_WakeupPeriod);
      this.Grb_ConfigHW.Controls.Add(this.Chb_FirstMsg);
      this.Grb_ConfigHW.Location = new System.Drawing.Point(5, 130);
      this.Grb_ConfigHW.Name = "Grb_ConfigHW";
      this.Grb_ConfigHW.Size = new System.Drawing.Size(392, 139);
      this.Grb_ConfigHW.TabIndex = 14;
      this.Grb_ConfigHW.TabStop = false;
      this.Grb_ConfigHW.Text = "Configuration CPU: ";
      // 
      // rrrssiCheckBox
      // 
      this.rrrssiCheckBox.AutoSize = true;
      this.rrrssiCheckBox.ForeColor = System.Drawing.SystemColors.ControlText;
      this.rrrssiCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.rrrssiCheckBox.Location = new System.Drawing.Point(10, 114);
      this.rrrssiCheckBox.Name = "rrrssiCheckBox";
      this.rrrssiCheckBox.Size = new System.Drawing.Size(138, 17);
      this.rrrssiCheckBox.TabIndex = 5;
      this.rrrssiCheckBox.Text = "Receive && Return RSSI";
      this.rrrssiCheckBox.UseVisualStyleBackColor = true;
      // 
      // Chb_ActiveBOR
      // 
      this.Chb_ActiveBOR.AutoSize = true;
      this.Chb_ActiveBOR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_ActiveBOR.Location = new System.Drawing.Point(10, 22);
      this.Chb_ActiveBOR.Name = "Chb_ActiveBOR";
      this.Chb_ActiveBOR.Size = new System.Drawing.Size(157, 17);
      this.Chb_ActiveBOR.TabIndex = 4;
      this.Chb_ActiveBOR.Text = "Enable BOR in active mode";
      this.Chb_ActiveBOR.UseVisualStyleBackColor = true;
      // 
      // Chb_SleepBOR
      // 
      this.Chb_SleepBOR.AutoSize = true;
      this.Chb_SleepBOR.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_SleepBOR.Location = new System.Drawing.Point(10, 45);
      this.Chb_SleepBOR.Name = "Chb_SleepBOR";
      this.Chb_SleepBOR.Size = new System.Drawing.Size(153, 17);
      this.Chb_SleepBOR.TabIndex = 3;
      this.Chb_SleepBOR.Text = "Enable BOR in sleep mode";
      this.Chb_SleepBOR.UseVisualStyleBackColor = true;
      // 
      // label16
      // 
      this.label16.AutoSize = true;
      this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.label16.Location = new System.Drawing.Point(119, 68);
      this.label16.Name = "label16";
      this.label16.Size = new System.Drawing.Size(119, 13);
      this.label16.TabIndex = 2;
      this.label16.Text = "WDT/WakeUp periode";
      // 
      // Cmb_WakeupPeriod
      // 
      this.Cmb_WakeupPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.Cmb_WakeupPeriod.FormattingEnabled = true;
      this.Cmb_WakeupPeriod.Items.AddRange(new object[] {
            "000 ~ 2s",
            "001 ~ 4s",
            "010 ~ 8s",
            "011 ~ 16s",
            "100 ~ 32s",
            "101 ~ 64s",
            "110 ~ 128s",
            "111 ~ 256s"});
      this.Cmb_WakeupPeriod.Location = new System.Drawing.Point(10, 64);
      this.Cmb_WakeupPeriod.Name = "Cmb_WakeupPeriod";
      this.Cmb_WakeupPeriod.Size = new System.Drawing.Size(103, 21);
      this.Cmb_WakeupPeriod.TabIndex = 1;
      // 
      // Chb_FirstMsg
      // 
      this.Chb_FirstMsg.AutoSize = true;
      this.Chb_FirstMsg.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Chb_FirstMsg.Location = new System.Drawing.Point(10, 91);
      this.Chb_FirstMsg.Name = "Chb_FirstMsg";
      this.Chb_FirstMsg.Size = new System.Drawing.Size(125, 17);
      this.Chb_FirstMsg.TabIndex = 0;
      this.Chb_FirstMsg.Text = "Disable first message";
      this.Chb_FirstMsg.UseVisualStyleBackColor = true;
      // 
      // Btn_AddrWrite
      // 
      this.Btn_AddrWrite.Location = new System.Drawing.Point(177, 19);
      this.Btn_AddrWrite.Name = "Btn_AddrWrite";
      this.Btn_AddrWrite.Size = new System.Drawing.Size(37, 23);
      this.Btn_AddrWrite.TabIndex = 21;
      this.Btn_AddrWrite.Text = "W";
      this.Btn_AddrWrite.UseVisualStyleBackColor = true;
      this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
      // 
      // Grb_Addr
      // 
      this.Grb_Addr.Controls.Add(this.Pic_CommAddr);
      this.Grb_Addr.Controls.Add(this.Btn_BaudrateWrite);
      this.Grb_Addr.Controls.Add(this.Cmb_Baudrate);
      this.Grb_Addr.Controls.Add(this.Lbl_Baudrate);
      this.Grb_Addr.Controls.Add(this.Lbl_Addr);
      this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
      this.Grb_Addr.Controls.Add(this.Txb_Addr);
      this.Grb_Addr.Location = new System.Drawing.Point(5, 28);
      this.Grb_Addr.Name = "Grb_Addr";
      this.Grb_Addr.Size = new System.Drawing.Size(392, 96);
      this.Grb_Addr.TabIndex = 22;
      this.Grb_Addr.TabStop = false;
      this.Grb_Addr.Text = "Communication";
      // 
      // Pic_CommAddr
      // 
      this.Pic_CommAddr.Location = new System.Drawing.Point(220, 19);
      this.Pic_CommAddr.Name = "Pic_CommAddr";
      this.Pic_CommAddr.Size = new System.Drawing.Size(24, 24);
      this.Pic_CommAddr.TabIndex = 25;
      this.Pic_CommAddr.TabStop = false;
      // 
      // Btn_BaudrateWrite
      // 
      this.Btn_BaudrateWrite.Location = new System.Drawing.Point(177, 48);
      this.Btn_BaudrateWrite.Name = "Btn_BaudrateWrite";
      this.Btn_BaudrateWrite.Size = new System.Drawing.Size(37, 23);
      this.Btn_BaudrateWrite.TabIndex = 24;
      this.Btn_BaudrateWrite.Text = "W";
      this.Btn_BaudrateWrite.UseVisualStyleBackColor = true;
      this.Btn_BaudrateWrite.Click += new System.EventHandler(this.Btn_BaudrateWrite_Click);
      // 
      // Cmb_Baudrate
      // 
      this.Cmb_Baudrate.FormattingEnabled = true;
      this.Cmb_Baudrate.Location = new System.Drawing.Point(75, 50);
      this.Cmb_Baudrate.Name = "Cmb_Baudrate";
      this.Cmb_Baudrate.Size = new System.Drawing.Size(96, 21);
      this.Cmb_Baudrate.TabIndex = 23;
      // 
      // Lbl_Baudrate
      // 
      this.Lbl_Baudrate.AutoSize = true;
      this.Lbl_Baudrate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Lbl_Baudrate.Location = new System.Drawing.Point(11, 53);
      this.Lbl_Baudrate.Name = "Lbl_Baudrate";
      this.Lbl_Baudrate.Size = new System.Drawing.Size(50, 13);
      this.Lbl_Baudrate.TabIndex = 22;
      this.Lbl_Baudrate.Text = "Baudrate";
      // 
      // Lbl_Addr
      // 
      this.Lbl_Addr.AutoSize = true;
      this.Lbl_Addr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
      this.Lbl_Addr.Location = new System.Drawing.Point(11, 22);
      this.Lbl_Addr.Name = "Lbl_Addr";
      this.Lbl_Addr.Size = new System.Drawing.Size(58, 13);
      this.Lbl_Addr.TabIndex = 8;
      this.Lbl_Addr.Text = "CommAddr";
      // 
      // Txb_Addr
      // 
      this.Txb_Addr.Location = new System.Drawing.Point(75, 19);
      this.Txb_Addr.MaxLength = 5;
      this.Txb_Addr.Name = "Txb_Addr";
      this.Txb_Addr.Size = new System.Drawing.Size(60, 20);
      this.Txb_Addr.TabIndex = 7;
      // 
      // Tls_Setup
      // 
      this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_ConfigBaseRead,
            this.Tsb_ConfigT1,
            this.Tsb_ConfigH2});
      this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
      this.Tls_Setup.Name = "Tls_Setup";
      this.Tls_Setup.Size = new System.Drawing.Size(858, 25);
      this.Tls_Setup.TabIndex = 23;
      this.Tls_Setup.Text = "toolStrip1";
      // 
      // Tsb_ConfigBaseRead
      // 
      this.Tsb_ConfigBaseRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigBaseRead.Image")));
      this.Tsb_ConfigBaseRead.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_ConfigBaseRead.Name = "Tsb_ConfigBaseRead";
      this.Tsb_ConfigBaseRead.Size = new System.Drawing.Size(116, 22);
      this.Tsb_ConfigBaseRead.Text = "ConfigBase Read";
      this.Tsb_ConfigBaseRead.Click += new System.EventHandler(this.Tsb_ConfigBaseRead_Click);
      // 
      // Tsb_ConfigT1
      // 
      this.Tsb_ConfigT1.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigT1.Image")));
      this.Tsb_ConfigT1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_ConfigT1.Name = "Tsb_ConfigT1";
      this.Tsb_ConfigT1.Size = new System.Drawing.Size(104, 22);
      this.Tsb_ConfigT1.Text = "ConfigT1 Read";
      this.Tsb_ConfigT1.Click += new System.EventHandler(this.Tsb_ConfigT1_Click);
      // 
      // Tsb_ConfigH2
      // 
      this.Tsb_ConfigH2.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_ConfigH2.Image")));
      this.Tsb_ConfigH2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.Tsb_ConfigH2.Name = "Tsb_ConfigH2";
      this.Tsb_ConfigH2.Size = new System.Drawing.Size(107, 22);
      this.Tsb_ConfigH2.Text = "ConfigH2 Read";
      this.Tsb_ConfigH2.Click += new System.EventHandler(this.Tsb_ConfigH2_Click);
      // 
      // EVRIVIK2714_Config_Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tls_Setup);
      this.Controls.Add(this.Grb_Addr);
      this.Controls.Add(this.Press_groupBox);
      this.Controls.Add(this.RHSensors_groupBox);
      this.Controls.Add(this.TempSensors_groupBox);
      this.Controls.Add(this.Grb_ConfigHW);
      this.Name = "EVRIVIK2714_Config_Control";
      this.Size = new System.Drawing.Size(858, 276);
      this.Press_groupBox.ResumeLayout(false);
      this.Press_groupBox.PerformLayout();
      this.RHSensors_groupBox.ResumeLayout(false);
      this.RHSensors_groupBox.PerformLayout();
      this.TempSensors_groupBox.ResumeLayout(false);
      this.TempSensors_groupBox.PerformLayout();
      this.Grb_ConfigHW.ResumeLayout(false);
      this.Grb_ConfigHW.PerformLayout();
      this.Grb_Addr.ResumeLayout(false);
      this.Grb_Addr.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Pic_CommAddr)).EndInit();
      this.Tls_Setup.ResumeLayout(false);
      this.Tls_Setup.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

        }

    private System.Windows.Forms.GroupBox Press_groupBox;
    private System.Windows.Forms.TextBox Txb_P3Timeout;
    private System.Windows.Forms.Label label35;
    private System.Windows.Forms.Label PressSensorTimeStep_label;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.GroupBox RHSensors_groupBox;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.TextBox Txb_H2Timeout;
    private System.Windows.Forms.Label RHSensorTimeStep_label;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.CheckBox Chb_H2Heater;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.ComboBox Cmb_H2Resolution;
    private System.Windows.Forms.GroupBox TempSensors_groupBox;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.TextBox Txb_T1Timeout;
    private System.Windows.Forms.Label TempSensorTimeStep_label;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.CheckBox Chb_T1Shutdown;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.ComboBox Cmb_T1Resolution;
    private System.Windows.Forms.CheckBox Chb_Temp3Enabled;
    private System.Windows.Forms.CheckBox Chb_Press3Enabled;
    private System.Windows.Forms.CheckBox Cmb_Temp2Enabled;
    private System.Windows.Forms.CheckBox Chb_Humi2Enabled;
    private System.Windows.Forms.CheckBox Chb_Temp1Emabled;
    private System.Windows.Forms.GroupBox Grb_ConfigHW;
    private System.Windows.Forms.CheckBox rrrssiCheckBox;
    private System.Windows.Forms.CheckBox Chb_ActiveBOR;
    private System.Windows.Forms.CheckBox Chb_SleepBOR;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.ComboBox Cmb_WakeupPeriod;
    private System.Windows.Forms.CheckBox Chb_FirstMsg;
    private System.Windows.Forms.Button Btn_AddrWrite;
    private System.Windows.Forms.GroupBox Grb_Addr;
    private System.Windows.Forms.Label Lbl_Addr;
    private System.Windows.Forms.TextBox Txb_Addr;
    private System.Windows.Forms.Button Btn_BaudrateWrite;
    private System.Windows.Forms.ComboBox Cmb_Baudrate;
    private System.Windows.Forms.Label Lbl_Baudrate;
    private System.Windows.Forms.PictureBox Pic_CommAddr;
    private System.Windows.Forms.ToolStrip Tls_Setup;
    private System.Windows.Forms.ToolStripButton Tsb_ConfigBaseRead;
    private System.Windows.Forms.ToolStripButton Tsb_ConfigT1;
    private System.Windows.Forms.ToolStripButton Tsb_ConfigH2;
    }
}
