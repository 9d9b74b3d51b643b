namespace CommunicLib.Protocols.Xmodem.XmodemMaster
{
    partial class XmodemMasterForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XmodemMasterForm));
            this.lblFileName = new System.Windows.Forms.Label();
            this.Lbl_BinarySize = new System.Windows.Forms.Label();
            this.Lbl_PacketID = new System.Windows.Forms.Label();
            this.Lbl_Time = new System.Windows.Forms.Label();
            this.Lbl_Speed = new System.Windows.Forms.Label();
            this.Lbl_Remaining = new System.Windows.Forms.Label();
            this.Prb_Position = new System.Windows.Forms.ProgressBar();
            this.Txb_FilePathName = new System.Windows.Forms.TextBox();
            this.Txb_BinarySize = new System.Windows.Forms.TextBox();
            this.Txb_PacketID = new System.Windows.Forms.TextBox();
            this.Txb_Position = new System.Windows.Forms.TextBox();
            this.Btn_Close = new System.Windows.Forms.Button();
            this.chbAutoClose = new System.Windows.Forms.CheckBox();
            this.Btn_FileSelect = new System.Windows.Forms.Button();
            this.Btn_Start = new System.Windows.Forms.Button();
            this.Lbl_Position = new System.Windows.Forms.Label();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Txb_State = new System.Windows.Forms.TextBox();
            this.Lbl_ErrorCount = new System.Windows.Forms.Label();
            this.Txb_ErrorCount = new System.Windows.Forms.TextBox();
            this.Cmb_ProtocolType = new System.Windows.Forms.ComboBox();
            this.Lbl_ProtocolType = new System.Windows.Forms.Label();
            this.Btn_Stop = new System.Windows.Forms.Button();
            this.Lbl_FileType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(24, 23);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(51, 13);
            this.lblFileName.TabIndex = 0;
            this.lblFileName.Text = "FileName";
            // 
            // Lbl_BinarySize
            // 
            this.Lbl_BinarySize.AutoSize = true;
            this.Lbl_BinarySize.Location = new System.Drawing.Point(19, 49);
            this.Lbl_BinarySize.Name = "Lbl_BinarySize";
            this.Lbl_BinarySize.Size = new System.Drawing.Size(56, 13);
            this.Lbl_BinarySize.TabIndex = 1;
            this.Lbl_BinarySize.Text = "BinarySize";
            // 
            // Lbl_PacketID
            // 
            this.Lbl_PacketID.AutoSize = true;
            this.Lbl_PacketID.Location = new System.Drawing.Point(57, 151);
            this.Lbl_PacketID.Name = "Lbl_PacketID";
            this.Lbl_PacketID.Size = new System.Drawing.Size(18, 13);
            this.Lbl_PacketID.TabIndex = 2;
            this.Lbl_PacketID.Text = "ID";
            // 
            // Lbl_Time
            // 
            this.Lbl_Time.AutoSize = true;
            this.Lbl_Time.Location = new System.Drawing.Point(12, 250);
            this.Lbl_Time.Name = "Lbl_Time";
            this.Lbl_Time.Size = new System.Drawing.Size(30, 13);
            this.Lbl_Time.TabIndex = 3;
            this.Lbl_Time.Text = "Time";
            // 
            // Lbl_Speed
            // 
            this.Lbl_Speed.AutoSize = true;
            this.Lbl_Speed.Location = new System.Drawing.Point(192, 250);
            this.Lbl_Speed.Name = "Lbl_Speed";
            this.Lbl_Speed.Size = new System.Drawing.Size(38, 13);
            this.Lbl_Speed.TabIndex = 4;
            this.Lbl_Speed.Text = "Speed";
            // 
            // Lbl_Remaining
            // 
            this.Lbl_Remaining.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Remaining.AutoSize = true;
            this.Lbl_Remaining.Location = new System.Drawing.Point(373, 250);
            this.Lbl_Remaining.Name = "Lbl_Remaining";
            this.Lbl_Remaining.Size = new System.Drawing.Size(57, 13);
            this.Lbl_Remaining.TabIndex = 5;
            this.Lbl_Remaining.Text = "Remaining";
            // 
            // Prb_Position
            // 
            this.Prb_Position.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Prb_Position.Location = new System.Drawing.Point(12, 224);
            this.Prb_Position.Name = "Prb_Position";
            this.Prb_Position.Size = new System.Drawing.Size(422, 23);
            this.Prb_Position.TabIndex = 6;
            // 
            // Txb_FilePathName
            // 
            this.Txb_FilePathName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_FilePathName.Enabled = false;
            this.Txb_FilePathName.Location = new System.Drawing.Point(81, 20);
            this.Txb_FilePathName.Name = "Txb_FilePathName";
            this.Txb_FilePathName.Size = new System.Drawing.Size(317, 20);
            this.Txb_FilePathName.TabIndex = 7;
            // 
            // Txb_BinarySize
            // 
            this.Txb_BinarySize.Enabled = false;
            this.Txb_BinarySize.Location = new System.Drawing.Point(81, 46);
            this.Txb_BinarySize.Name = "Txb_BinarySize";
            this.Txb_BinarySize.Size = new System.Drawing.Size(100, 20);
            this.Txb_BinarySize.TabIndex = 8;
            // 
            // Txb_PacketID
            // 
            this.Txb_PacketID.Enabled = false;
            this.Txb_PacketID.Location = new System.Drawing.Point(81, 148);
            this.Txb_PacketID.Name = "Txb_PacketID";
            this.Txb_PacketID.Size = new System.Drawing.Size(100, 20);
            this.Txb_PacketID.TabIndex = 9;
            // 
            // Txb_Position
            // 
            this.Txb_Position.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Position.Enabled = false;
            this.Txb_Position.Location = new System.Drawing.Point(334, 148);
            this.Txb_Position.Name = "Txb_Position";
            this.Txb_Position.Size = new System.Drawing.Size(100, 20);
            this.Txb_Position.TabIndex = 10;
            // 
            // Btn_Close
            // 
            this.Btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Close.Location = new System.Drawing.Point(359, 283);
            this.Btn_Close.Name = "Btn_Close";
            this.Btn_Close.Size = new System.Drawing.Size(75, 23);
            this.Btn_Close.TabIndex = 11;
            this.Btn_Close.Text = "Close";
            this.Btn_Close.UseVisualStyleBackColor = true;
            this.Btn_Close.Click += new System.EventHandler(this.Btn_Close_Click);
            // 
            // chbAutoClose
            // 
            this.chbAutoClose.AutoSize = true;
            this.chbAutoClose.Location = new System.Drawing.Point(12, 289);
            this.chbAutoClose.Name = "chbAutoClose";
            this.chbAutoClose.Size = new System.Drawing.Size(150, 17);
            this.chbAutoClose.TabIndex = 12;
            this.chbAutoClose.Text = "Auto Close after download";
            this.chbAutoClose.UseVisualStyleBackColor = true;
            // 
            // Btn_FileSelect
            // 
            this.Btn_FileSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_FileSelect.Location = new System.Drawing.Point(404, 18);
            this.Btn_FileSelect.Name = "Btn_FileSelect";
            this.Btn_FileSelect.Size = new System.Drawing.Size(30, 23);
            this.Btn_FileSelect.TabIndex = 13;
            this.Btn_FileSelect.Text = "...";
            this.Btn_FileSelect.UseVisualStyleBackColor = true;
            this.Btn_FileSelect.Click += new System.EventHandler(this.Btn_FileSelect_Click);
            // 
            // Btn_Start
            // 
            this.Btn_Start.Location = new System.Drawing.Point(278, 100);
            this.Btn_Start.Name = "Btn_Start";
            this.Btn_Start.Size = new System.Drawing.Size(75, 23);
            this.Btn_Start.TabIndex = 14;
            this.Btn_Start.Text = "Start";
            this.Btn_Start.UseVisualStyleBackColor = true;
            this.Btn_Start.Click += new System.EventHandler(this.Btn_Start_Click);
            // 
            // Lbl_Position
            // 
            this.Lbl_Position.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Position.AutoSize = true;
            this.Lbl_Position.Location = new System.Drawing.Point(284, 151);
            this.Lbl_Position.Name = "Lbl_Position";
            this.Lbl_Position.Size = new System.Drawing.Size(44, 13);
            this.Lbl_Position.TabIndex = 15;
            this.Lbl_Position.Text = "Position";
            // 
            // Lbl_State
            // 
            this.Lbl_State.AutoSize = true;
            this.Lbl_State.Location = new System.Drawing.Point(43, 177);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(32, 13);
            this.Lbl_State.TabIndex = 17;
            this.Lbl_State.Text = "State";
            // 
            // Txb_State
            // 
            this.Txb_State.Enabled = false;
            this.Txb_State.Location = new System.Drawing.Point(81, 174);
            this.Txb_State.Name = "Txb_State";
            this.Txb_State.Size = new System.Drawing.Size(100, 20);
            this.Txb_State.TabIndex = 16;
            // 
            // Lbl_ErrorCount
            // 
            this.Lbl_ErrorCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_ErrorCount.AutoSize = true;
            this.Lbl_ErrorCount.Location = new System.Drawing.Point(294, 177);
            this.Lbl_ErrorCount.Name = "Lbl_ErrorCount";
            this.Lbl_ErrorCount.Size = new System.Drawing.Size(34, 13);
            this.Lbl_ErrorCount.TabIndex = 19;
            this.Lbl_ErrorCount.Text = "Errors";
            // 
            // Txb_ErrorCount
            // 
            this.Txb_ErrorCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_ErrorCount.Enabled = false;
            this.Txb_ErrorCount.Location = new System.Drawing.Point(334, 174);
            this.Txb_ErrorCount.Name = "Txb_ErrorCount";
            this.Txb_ErrorCount.Size = new System.Drawing.Size(100, 20);
            this.Txb_ErrorCount.TabIndex = 18;
            // 
            // Cmb_ProtocolType
            // 
            this.Cmb_ProtocolType.FormattingEnabled = true;
            this.Cmb_ProtocolType.Location = new System.Drawing.Point(81, 102);
            this.Cmb_ProtocolType.Name = "Cmb_ProtocolType";
            this.Cmb_ProtocolType.Size = new System.Drawing.Size(154, 21);
            this.Cmb_ProtocolType.TabIndex = 20;
            this.Cmb_ProtocolType.SelectedIndexChanged += new System.EventHandler(this.Cmb_ProtocolType_SelectedIndexChanged);
            // 
            // Lbl_ProtocolType
            // 
            this.Lbl_ProtocolType.AutoSize = true;
            this.Lbl_ProtocolType.Location = new System.Drawing.Point(43, 105);
            this.Lbl_ProtocolType.Name = "Lbl_ProtocolType";
            this.Lbl_ProtocolType.Size = new System.Drawing.Size(31, 13);
            this.Lbl_ProtocolType.TabIndex = 21;
            this.Lbl_ProtocolType.Text = "Type";
            // 
            // Btn_Stop
            // 
            this.Btn_Stop.Location = new System.Drawing.Point(359, 100);
            this.Btn_Stop.Name = "Btn_Stop";
            this.Btn_Stop.Size = new System.Drawing.Size(75, 23);
            this.Btn_Stop.TabIndex = 22;
            this.Btn_Stop.Text = "Stop";
            this.Btn_Stop.UseVisualStyleBackColor = true;
            this.Btn_Stop.Click += new System.EventHandler(this.Btn_Stop_Click);
            // 
            // Lbl_FileType
            // 
            this.Lbl_FileType.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_FileType.Location = new System.Drawing.Point(187, 46);
            this.Lbl_FileType.Name = "Lbl_FileType";
            this.Lbl_FileType.Size = new System.Drawing.Size(72, 20);
            this.Lbl_FileType.TabIndex = 23;
            this.Lbl_FileType.Text = "???";
            // 
            // XmodemMasterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 318);
            this.Controls.Add(this.Lbl_FileType);
            this.Controls.Add(this.Btn_Stop);
            this.Controls.Add(this.Lbl_ProtocolType);
            this.Controls.Add(this.Cmb_ProtocolType);
            this.Controls.Add(this.Lbl_ErrorCount);
            this.Controls.Add(this.Txb_ErrorCount);
            this.Controls.Add(this.Lbl_State);
            this.Controls.Add(this.Txb_State);
            this.Controls.Add(this.Lbl_Position);
            this.Controls.Add(this.Btn_Start);
            this.Controls.Add(this.Btn_FileSelect);
            this.Controls.Add(this.chbAutoClose);
            this.Controls.Add(this.Btn_Close);
            this.Controls.Add(this.Txb_Position);
            this.Controls.Add(this.Txb_PacketID);
            this.Controls.Add(this.Txb_BinarySize);
            this.Controls.Add(this.Txb_FilePathName);
            this.Controls.Add(this.Prb_Position);
            this.Controls.Add(this.Lbl_Remaining);
            this.Controls.Add(this.Lbl_Speed);
            this.Controls.Add(this.Lbl_Time);
            this.Controls.Add(this.Lbl_PacketID);
            this.Controls.Add(this.Lbl_BinarySize);
            this.Controls.Add(this.lblFileName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "XmodemMasterForm";
            this.Text = "xmodem";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XmodemMasterForm_FormClosing);
            this.Shown += new System.EventHandler(this.XmodemMasterForm_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label Lbl_BinarySize;
        private System.Windows.Forms.Label Lbl_PacketID;
        private System.Windows.Forms.Label Lbl_Time;
        private System.Windows.Forms.Label Lbl_Speed;
        private System.Windows.Forms.Label Lbl_Remaining;
        private System.Windows.Forms.ProgressBar Prb_Position;
        private System.Windows.Forms.TextBox Txb_FilePathName;
        private System.Windows.Forms.TextBox Txb_BinarySize;
        private System.Windows.Forms.TextBox Txb_PacketID;
        private System.Windows.Forms.TextBox Txb_Position;
        private System.Windows.Forms.Button Btn_Close;
        private System.Windows.Forms.CheckBox chbAutoClose;
        private System.Windows.Forms.Button Btn_FileSelect;
        private System.Windows.Forms.Button Btn_Start;
        private System.Windows.Forms.Label Lbl_Position;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.TextBox Txb_State;
        private System.Windows.Forms.Label Lbl_ErrorCount;
        private System.Windows.Forms.TextBox Txb_ErrorCount;
        private System.Windows.Forms.ComboBox Cmb_ProtocolType;
        private System.Windows.Forms.Label Lbl_ProtocolType;
        private System.Windows.Forms.Button Btn_Stop;
        private System.Windows.Forms.Label Lbl_FileType;
    }
}
