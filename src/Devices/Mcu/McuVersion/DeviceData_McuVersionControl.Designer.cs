namespace CommunicLib.Devices.Mcu.McuVersion {
    partial class DeviceData_McuVersionControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing ) {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.Grb_Version = new System.Windows.Forms.GroupBox();
            this.Btn_FwBrowse = new System.Windows.Forms.Button();
            this.Btn_WorkModeLoaderWrite = new System.Windows.Forms.Button();
            this.Txb_FirmwarePathName = new System.Windows.Forms.TextBox();
            this.Btn_FwUpdate = new System.Windows.Forms.Button();
            this.Btn_Reset = new System.Windows.Forms.Button();
            this.Txb_ReplaceInfo = new System.Windows.Forms.TextBox();
            this.Txb_McuVersion = new MiscLib.Components.TextBoxs.HighlightTextBox( this.components );
            this.Btn_VersionRead = new System.Windows.Forms.Button();
            this.Grb_Version.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Version
            // 
            this.Grb_Version.Controls.Add( this.Btn_FwBrowse );
            this.Grb_Version.Controls.Add( this.Btn_WorkModeLoaderWrite );
            this.Grb_Version.Controls.Add( this.Txb_FirmwarePathName );
            this.Grb_Version.Controls.Add( this.Btn_FwUpdate );
            this.Grb_Version.Controls.Add( this.Btn_Reset );
            this.Grb_Version.Controls.Add( this.Txb_ReplaceInfo );
            this.Grb_Version.Controls.Add( this.Txb_McuVersion );
            this.Grb_Version.Controls.Add( this.Btn_VersionRead );
            this.Grb_Version.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Version.Location = new System.Drawing.Point( 0, 0 );
            this.Grb_Version.Name = "Grb_Version";
            this.Grb_Version.Size = new System.Drawing.Size( 598, 76 );
            this.Grb_Version.TabIndex = 13;
            this.Grb_Version.TabStop = false;
            this.Grb_Version.Text = "Version";
            // 
            // Btn_FwBrowse
            // 
            this.Btn_FwBrowse.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.Btn_FwBrowse.Location = new System.Drawing.Point( 565, 20 );
            this.Btn_FwBrowse.Name = "Btn_FwBrowse";
            this.Btn_FwBrowse.Size = new System.Drawing.Size( 27, 20 );
            this.Btn_FwBrowse.TabIndex = 14;
            this.Btn_FwBrowse.Text = "...";
            this.Btn_FwBrowse.UseVisualStyleBackColor = true;
            // 
            // Btn_WorkModeLoaderWrite
            // 
            this.Btn_WorkModeLoaderWrite.Location = new System.Drawing.Point( 194, 47 );
            this.Btn_WorkModeLoaderWrite.Name = "Btn_WorkModeLoaderWrite";
            this.Btn_WorkModeLoaderWrite.Size = new System.Drawing.Size( 58, 23 );
            this.Btn_WorkModeLoaderWrite.TabIndex = 13;
            this.Btn_WorkModeLoaderWrite.Text = "Loader";
            this.Btn_WorkModeLoaderWrite.UseVisualStyleBackColor = true;
            this.Btn_WorkModeLoaderWrite.Click += new System.EventHandler( this.Btn_WorkModeLoaderWrite_Click );
            // 
            // Txb_FirmwarePathName
            // 
            this.Txb_FirmwarePathName.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.Txb_FirmwarePathName.Enabled = false;
            this.Txb_FirmwarePathName.Location = new System.Drawing.Point( 258, 21 );
            this.Txb_FirmwarePathName.Name = "Txb_FirmwarePathName";
            this.Txb_FirmwarePathName.Size = new System.Drawing.Size( 301, 20 );
            this.Txb_FirmwarePathName.TabIndex = 11;
            this.Txb_FirmwarePathName.TextChanged += new System.EventHandler( this.Txb_FirmwarePathName_TextChanged );
            // 
            // Btn_FwUpdate
            // 
            this.Btn_FwUpdate.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.Btn_FwUpdate.Location = new System.Drawing.Point( 258, 47 );
            this.Btn_FwUpdate.Name = "Btn_FwUpdate";
            this.Btn_FwUpdate.Size = new System.Drawing.Size( 334, 23 );
            this.Btn_FwUpdate.TabIndex = 10;
            this.Btn_FwUpdate.Text = "Update";
            this.Btn_FwUpdate.UseVisualStyleBackColor = true;
            this.Btn_FwUpdate.Click += new System.EventHandler( this.Btn_FwUpdate_Click );
            // 
            // Btn_Reset
            // 
            this.Btn_Reset.Location = new System.Drawing.Point( 194, 19 );
            this.Btn_Reset.Name = "Btn_Reset";
            this.Btn_Reset.Size = new System.Drawing.Size( 58, 23 );
            this.Btn_Reset.TabIndex = 9;
            this.Btn_Reset.Text = "Reset";
            this.Btn_Reset.UseVisualStyleBackColor = true;
            this.Btn_Reset.Click += new System.EventHandler( this.Btn_Reset_Click );
            // 
            // Txb_ReplaceInfo
            // 
            this.Txb_ReplaceInfo.BackColor = System.Drawing.Color.Red;
            this.Txb_ReplaceInfo.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 238 ) ) );
            this.Txb_ReplaceInfo.ForeColor = System.Drawing.Color.Yellow;
            this.Txb_ReplaceInfo.Location = new System.Drawing.Point( 12, 49 );
            this.Txb_ReplaceInfo.Name = "Txb_ReplaceInfo";
            this.Txb_ReplaceInfo.ReadOnly = true;
            this.Txb_ReplaceInfo.Size = new System.Drawing.Size( 112, 20 );
            this.Txb_ReplaceInfo.TabIndex = 8;
            this.Txb_ReplaceInfo.Text = "Vymeniť!!!";
            this.Txb_ReplaceInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Txb_McuVersion
            // 
            this.Txb_McuVersion.Enabled = false;
            this.Txb_McuVersion.Location = new System.Drawing.Point( 12, 21 );
            this.Txb_McuVersion.Name = "Txb_McuVersion";
            this.Txb_McuVersion.Size = new System.Drawing.Size( 112, 20 );
            this.Txb_McuVersion.TabIndex = 6;
            // 
            // Btn_VersionRead
            // 
            this.Btn_VersionRead.Location = new System.Drawing.Point( 130, 19 );
            this.Btn_VersionRead.Name = "Btn_VersionRead";
            this.Btn_VersionRead.Size = new System.Drawing.Size( 58, 23 );
            this.Btn_VersionRead.TabIndex = 5;
            this.Btn_VersionRead.Text = "Read";
            this.Btn_VersionRead.UseVisualStyleBackColor = true;
            this.Btn_VersionRead.Click += new System.EventHandler( this.Btn_VersionRead_Click );
            // 
            // DeviceData_McuVersionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.Grb_Version );
            this.Name = "DeviceData_McuVersionControl";
            this.Size = new System.Drawing.Size( 598, 76 );
            this.Grb_Version.ResumeLayout( false );
            this.Grb_Version.PerformLayout();
            this.ResumeLayout( false );
        }

        private System.Windows.Forms.GroupBox Grb_Version;
        private System.Windows.Forms.Button Btn_FwUpdate;
        private System.Windows.Forms.Button Btn_Reset;
        public System.Windows.Forms.TextBox Txb_ReplaceInfo;
        public MiscLib.Components.TextBoxs.HighlightTextBox Txb_McuVersion;
        private System.Windows.Forms.Button Btn_VersionRead;
        public System.Windows.Forms.TextBox Txb_FirmwarePathName;
        private System.Windows.Forms.Button Btn_WorkModeLoaderWrite;
        private System.Windows.Forms.Button Btn_FwBrowse;
    }
}
