namespace CommunicLib.Devices.Mcu.McuSetup
{
    partial class DeviceData_SetupOneControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeviceData_SetupOneControl));
            this.Lbl_Caption = new System.Windows.Forms.Label();
            this.Btn_Read = new System.Windows.Forms.Button();
            this.Btn_Write = new System.Windows.Forms.Button();
            this.Txb_Value = new System.Windows.Forms.TextBox();
            this.Lbl_Type = new System.Windows.Forms.Label();
            this.Lbl_Description = new System.Windows.Forms.Label();
            this.Cmb_Value = new System.Windows.Forms.ComboBox();
            this.Lbl_Separator = new System.Windows.Forms.Label();
            this.Lbl_WriteRAW = new System.Windows.Forms.Label();
            this.Lbl_ReadRAW = new System.Windows.Forms.Label();
            this.Pic_TempWantedError = new System.Windows.Forms.PictureBox();
            this.Tmr_NewValue = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TempWantedError)).BeginInit();
            this.SuspendLayout();
            // 
            // Lbl_Caption
            // 
            this.Lbl_Caption.Location = new System.Drawing.Point(3, 6);
            this.Lbl_Caption.Name = "Lbl_Caption";
            this.Lbl_Caption.Size = new System.Drawing.Size(122, 23);
            this.Lbl_Caption.TabIndex = 0;
            this.Lbl_Caption.Text = "Caption";
            this.Lbl_Caption.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // Btn_Read
            // 
            this.Btn_Read.Location = new System.Drawing.Point(270, 1);
            this.Btn_Read.Name = "Btn_Read";
            this.Btn_Read.Size = new System.Drawing.Size(75, 23);
            this.Btn_Read.TabIndex = 1;
            this.Btn_Read.Text = "Read";
            this.Btn_Read.UseVisualStyleBackColor = true;
            this.Btn_Read.Click += new System.EventHandler(this.Btn_Read_Click);
            // 
            // Btn_Write
            // 
            this.Btn_Write.Location = new System.Drawing.Point(270, 27);
            this.Btn_Write.Name = "Btn_Write";
            this.Btn_Write.Size = new System.Drawing.Size(75, 23);
            this.Btn_Write.TabIndex = 2;
            this.Btn_Write.Text = "Write";
            this.Btn_Write.UseVisualStyleBackColor = true;
            this.Btn_Write.Click += new System.EventHandler(this.Btn_Write_Click);
            // 
            // Txb_Value
            // 
            this.Txb_Value.Location = new System.Drawing.Point(136, 3);
            this.Txb_Value.Name = "Txb_Value";
            this.Txb_Value.Size = new System.Drawing.Size(102, 20);
            this.Txb_Value.TabIndex = 3;
            this.Txb_Value.TextChanged += new System.EventHandler(this.Txb_Value_TextChanged);
            // 
            // Lbl_Type
            // 
            this.Lbl_Type.AutoSize = true;
            this.Lbl_Type.Location = new System.Drawing.Point(23, 32);
            this.Lbl_Type.Name = "Lbl_Type";
            this.Lbl_Type.Size = new System.Drawing.Size(78, 13);
            this.Lbl_Type.TabIndex = 4;
            this.Lbl_Type.Text = "Type unknown";
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Description.Location = new System.Drawing.Point(404, 1);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(314, 47);
            this.Lbl_Description.TabIndex = 6;
            this.Lbl_Description.Text = "Description";
            // 
            // Cmb_Value
            // 
            this.Cmb_Value.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Value.FormattingEnabled = true;
            this.Cmb_Value.Location = new System.Drawing.Point(136, 29);
            this.Cmb_Value.Name = "Cmb_Value";
            this.Cmb_Value.Size = new System.Drawing.Size(102, 21);
            this.Cmb_Value.TabIndex = 7;
            this.Cmb_Value.SelectedIndexChanged += new System.EventHandler(this.Cmb_Value_SelectedIndexChanged);
            // 
            // Lbl_Separator
            // 
            this.Lbl_Separator.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Separator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Lbl_Separator.Location = new System.Drawing.Point(3, 54);
            this.Lbl_Separator.Name = "Lbl_Separator";
            this.Lbl_Separator.Size = new System.Drawing.Size(715, 2);
            this.Lbl_Separator.TabIndex = 8;
            this.Lbl_Separator.Text = "---";
            // 
            // Lbl_WriteRAW
            // 
            this.Lbl_WriteRAW.Location = new System.Drawing.Point(351, 32);
            this.Lbl_WriteRAW.Name = "Lbl_WriteRAW";
            this.Lbl_WriteRAW.Size = new System.Drawing.Size(47, 13);
            this.Lbl_WriteRAW.TabIndex = 4;
            this.Lbl_WriteRAW.Text = "WriteRAW";
            // 
            // Lbl_ReadRAW
            // 
            this.Lbl_ReadRAW.Location = new System.Drawing.Point(351, 6);
            this.Lbl_ReadRAW.Name = "Lbl_ReadRAW";
            this.Lbl_ReadRAW.Size = new System.Drawing.Size(47, 13);
            this.Lbl_ReadRAW.TabIndex = 4;
            this.Lbl_ReadRAW.Text = "ReadRAW";
            // 
            // Pic_TempWantedError
            // 
            this.Pic_TempWantedError.Image = ((System.Drawing.Image)(resources.GetObject("Pic_TempWantedError.Image")));
            this.Pic_TempWantedError.Location = new System.Drawing.Point(244, 3);
            this.Pic_TempWantedError.Name = "Pic_TempWantedError";
            this.Pic_TempWantedError.Size = new System.Drawing.Size(20, 20);
            this.Pic_TempWantedError.TabIndex = 41;
            this.Pic_TempWantedError.TabStop = false;
            // 
            // Tmr_NewValue
            // 
            this.Tmr_NewValue.Interval = 250;
            this.Tmr_NewValue.Tick += new System.EventHandler(this.Tmr_NewValue_Tick);
            // 
            // DeviceData_SetupOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pic_TempWantedError);
            this.Controls.Add(this.Lbl_Separator);
            this.Controls.Add(this.Cmb_Value);
            this.Controls.Add(this.Lbl_Description);
            this.Controls.Add(this.Lbl_ReadRAW);
            this.Controls.Add(this.Lbl_WriteRAW);
            this.Controls.Add(this.Lbl_Type);
            this.Controls.Add(this.Txb_Value);
            this.Controls.Add(this.Btn_Write);
            this.Controls.Add(this.Btn_Read);
            this.Controls.Add(this.Lbl_Caption);
            this.Name = "DeviceData_SetupOneControl";
            this.Size = new System.Drawing.Size(721, 56);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_TempWantedError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lbl_Caption;
        private System.Windows.Forms.Button Btn_Read;
        private System.Windows.Forms.Button Btn_Write;
        private System.Windows.Forms.TextBox Txb_Value;
        private System.Windows.Forms.Label Lbl_Type;
        private System.Windows.Forms.Label Lbl_Description;
        private System.Windows.Forms.ComboBox Cmb_Value;
        private System.Windows.Forms.Label Lbl_Separator;
        private System.Windows.Forms.Label Lbl_WriteRAW;
        private System.Windows.Forms.Label Lbl_ReadRAW;
        private System.Windows.Forms.PictureBox Pic_TempWantedError;
        private System.Windows.Forms.Timer Tmr_NewValue;
    }
}
