namespace CommunicLib.Connections.SerialPortConnection
{
    partial class SConnControlSetup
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

        private void InitializeComponent()
        {
            this.grb_PortSettings = new System.Windows.Forms.GroupBox();
            this.Btn_Refresh = new System.Windows.Forms.Button();
            this.Lbl_ComPort = new System.Windows.Forms.Label();
            this.Cmb_PortName = new System.Windows.Forms.ComboBox();
            this.Lbl_StopBits = new System.Windows.Forms.Label();
            this.Cmb_BaudRate = new System.Windows.Forms.ComboBox();
            this.Cmb_StopBits = new System.Windows.Forms.ComboBox();
            this.Lbl_BaudRate = new System.Windows.Forms.Label();
            this.Lbl_DataBits = new System.Windows.Forms.Label();
            this.Cmb_PortParity = new System.Windows.Forms.ComboBox();
            this.Cmb_DataBits = new System.Windows.Forms.ComboBox();
            this.Lbl_Parity = new System.Windows.Forms.Label();
            this.grb_PortSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb_PortSettings
            // 
            this.grb_PortSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_PortSettings.Controls.Add(this.Btn_Refresh);
            this.grb_PortSettings.Controls.Add(this.Lbl_ComPort);
            this.grb_PortSettings.Controls.Add(this.Cmb_PortName);
            this.grb_PortSettings.Controls.Add(this.Lbl_StopBits);
            this.grb_PortSettings.Controls.Add(this.Cmb_BaudRate);
            this.grb_PortSettings.Controls.Add(this.Cmb_StopBits);
            this.grb_PortSettings.Controls.Add(this.Lbl_BaudRate);
            this.grb_PortSettings.Controls.Add(this.Lbl_DataBits);
            this.grb_PortSettings.Controls.Add(this.Cmb_PortParity);
            this.grb_PortSettings.Controls.Add(this.Cmb_DataBits);
            this.grb_PortSettings.Controls.Add(this.Lbl_Parity);
            this.grb_PortSettings.Location = new System.Drawing.Point(3, 3);
            this.grb_PortSettings.Name = "grb_PortSettings";
            this.grb_PortSettings.Size = new System.Drawing.Size(374, 96);
            this.grb_PortSettings.TabIndex = 10;
            this.grb_PortSettings.TabStop = false;
            this.grb_PortSettings.Text = "Setup";
            // 
            // Btn_Refresh
            // 
            this.Btn_Refresh.Location = new System.Drawing.Point(13, 62);
            this.Btn_Refresh.Name = "Btn_Refresh";
            this.Btn_Refresh.Size = new System.Drawing.Size(67, 23);
            this.Btn_Refresh.TabIndex = 10;
            this.Btn_Refresh.Text = "Refresh";
            this.Btn_Refresh.UseVisualStyleBackColor = true;
            this.Btn_Refresh.Click += new System.EventHandler(this.Btn_Refresh_Click);
            // 
            // Lbl_ComPort
            // 
            this.Lbl_ComPort.AutoSize = true;
            this.Lbl_ComPort.Location = new System.Drawing.Point(12, 19);
            this.Lbl_ComPort.Name = "Lbl_ComPort";
            this.Lbl_ComPort.Size = new System.Drawing.Size(56, 13);
            this.Lbl_ComPort.TabIndex = 0;
            this.Lbl_ComPort.Text = "COM Port:";
            // 
            // Cmb_PortName
            // 
            this.Cmb_PortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_PortName.FormattingEnabled = true;
            this.Cmb_PortName.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.Cmb_PortName.Location = new System.Drawing.Point(13, 35);
            this.Cmb_PortName.Name = "Cmb_PortName";
            this.Cmb_PortName.Size = new System.Drawing.Size(67, 21);
            this.Cmb_PortName.TabIndex = 1;
            // 
            // Lbl_StopBits
            // 
            this.Lbl_StopBits.AutoSize = true;
            this.Lbl_StopBits.Location = new System.Drawing.Point(290, 19);
            this.Lbl_StopBits.Name = "Lbl_StopBits";
            this.Lbl_StopBits.Size = new System.Drawing.Size(52, 13);
            this.Lbl_StopBits.TabIndex = 8;
            this.Lbl_StopBits.Text = "Stop Bits:";
            // 
            // Cmb_BaudRate
            // 
            this.Cmb_BaudRate.FormattingEnabled = true;
            this.Cmb_BaudRate.Items.AddRange(new object[] {
            "300",
            "600",
            "1200",
            "2400",
            "4800",
            "9600",
            "14400",
            "19200",
            "28800",
            "38400",
            "115200"});
            this.Cmb_BaudRate.Location = new System.Drawing.Point(86, 35);
            this.Cmb_BaudRate.Name = "Cmb_BaudRate";
            this.Cmb_BaudRate.Size = new System.Drawing.Size(69, 21);
            this.Cmb_BaudRate.TabIndex = 3;
            // 
            // Cmb_StopBits
            // 
            this.Cmb_StopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_StopBits.FormattingEnabled = true;
            this.Cmb_StopBits.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.Cmb_StopBits.Location = new System.Drawing.Point(293, 35);
            this.Cmb_StopBits.Name = "Cmb_StopBits";
            this.Cmb_StopBits.Size = new System.Drawing.Size(65, 21);
            this.Cmb_StopBits.TabIndex = 9;
            // 
            // Lbl_BaudRate
            // 
            this.Lbl_BaudRate.AutoSize = true;
            this.Lbl_BaudRate.Location = new System.Drawing.Point(83, 19);
            this.Lbl_BaudRate.Name = "Lbl_BaudRate";
            this.Lbl_BaudRate.Size = new System.Drawing.Size(61, 13);
            this.Lbl_BaudRate.TabIndex = 2;
            this.Lbl_BaudRate.Text = "Baud Rate:";
            // 
            // Lbl_DataBits
            // 
            this.Lbl_DataBits.AutoSize = true;
            this.Lbl_DataBits.Location = new System.Drawing.Point(158, 19);
            this.Lbl_DataBits.Name = "Lbl_DataBits";
            this.Lbl_DataBits.Size = new System.Drawing.Size(53, 13);
            this.Lbl_DataBits.TabIndex = 6;
            this.Lbl_DataBits.Text = "Data Bits:";
            // 
            // Cmb_PortParity
            // 
            this.Cmb_PortParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_PortParity.FormattingEnabled = true;
            this.Cmb_PortParity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.Cmb_PortParity.Location = new System.Drawing.Point(227, 35);
            this.Cmb_PortParity.Name = "Cmb_PortParity";
            this.Cmb_PortParity.Size = new System.Drawing.Size(60, 21);
            this.Cmb_PortParity.TabIndex = 5;
            // 
            // Cmb_DataBits
            // 
            this.Cmb_DataBits.FormattingEnabled = true;
            this.Cmb_DataBits.Items.AddRange(new object[] {
            "7",
            "8",
            "9"});
            this.Cmb_DataBits.Location = new System.Drawing.Point(161, 35);
            this.Cmb_DataBits.Name = "Cmb_DataBits";
            this.Cmb_DataBits.Size = new System.Drawing.Size(60, 21);
            this.Cmb_DataBits.TabIndex = 7;
            // 
            // Lbl_Parity
            // 
            this.Lbl_Parity.AutoSize = true;
            this.Lbl_Parity.Location = new System.Drawing.Point(224, 19);
            this.Lbl_Parity.Name = "Lbl_Parity";
            this.Lbl_Parity.Size = new System.Drawing.Size(36, 13);
            this.Lbl_Parity.TabIndex = 4;
            this.Lbl_Parity.Text = "Parity:";
            // 
            // SConnControlSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grb_PortSettings);
            this.Name = "SConnControlSetup";
            this.Size = new System.Drawing.Size(380, 102);
            this.grb_PortSettings.ResumeLayout(false);
            this.grb_PortSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grb_PortSettings;
        private System.Windows.Forms.Label Lbl_ComPort;
        private System.Windows.Forms.ComboBox Cmb_PortName;
        private System.Windows.Forms.Label Lbl_StopBits;
        private System.Windows.Forms.ComboBox Cmb_BaudRate;
        private System.Windows.Forms.ComboBox Cmb_StopBits;
        private System.Windows.Forms.Label Lbl_BaudRate;
        private System.Windows.Forms.Label Lbl_DataBits;
        private System.Windows.Forms.ComboBox Cmb_PortParity;
        private System.Windows.Forms.ComboBox Cmb_DataBits;
        private System.Windows.Forms.Label Lbl_Parity;
        private System.Windows.Forms.Button Btn_Refresh;
    }
}
