namespace CommunicLib.Devices.ModbusGeneric.Controls
{
    public partial class ModbusDecodeControl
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Nud_StartPos = new System.Windows.Forms.NumericUpDown();
            this.Lbl_StartPos = new System.Windows.Forms.Label();
            this.Cmb_DataType = new System.Windows.Forms.ComboBox();
            this.Txb_DataValue = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Nud_StartPos)).BeginInit();
            this.SuspendLayout();
            // 
            // Nud_StartPos
            // 
            this.Nud_StartPos.Location = new System.Drawing.Point(38, 6);
            this.Nud_StartPos.Name = "Nud_StartPos";
            this.Nud_StartPos.Size = new System.Drawing.Size(41, 20);
            this.Nud_StartPos.TabIndex = 0;
            // 
            // Lbl_StartPos
            // 
            this.Lbl_StartPos.AutoSize = true;
            this.Lbl_StartPos.Location = new System.Drawing.Point(7, 8);
            this.Lbl_StartPos.Name = "Lbl_StartPos";
            this.Lbl_StartPos.Size = new System.Drawing.Size(25, 13);
            this.Lbl_StartPos.TabIndex = 1;
            this.Lbl_StartPos.Text = "Pos";
            // 
            // Cmb_DataType
            // 
            this.Cmb_DataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_DataType.FormattingEnabled = true;
            this.Cmb_DataType.Location = new System.Drawing.Point(85, 5);
            this.Cmb_DataType.Name = "Cmb_DataType";
            this.Cmb_DataType.Size = new System.Drawing.Size(104, 21);
            this.Cmb_DataType.TabIndex = 2;
            // 
            // Txb_DataValue
            // 
            this.Txb_DataValue.Location = new System.Drawing.Point(195, 5);
            this.Txb_DataValue.Name = "Txb_DataValue";
            this.Txb_DataValue.Size = new System.Drawing.Size(151, 20);
            this.Txb_DataValue.TabIndex = 3;
            // 
            // ModbusDecodeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Txb_DataValue);
            this.Controls.Add(this.Cmb_DataType);
            this.Controls.Add(this.Lbl_StartPos);
            this.Controls.Add(this.Nud_StartPos);
            this.Name = "ModbusDecodeControl";
            this.Size = new System.Drawing.Size(459, 32);
            ((System.ComponentModel.ISupportInitialize)(this.Nud_StartPos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown Nud_StartPos;
        private System.Windows.Forms.Label Lbl_StartPos;
        private System.Windows.Forms.ComboBox Cmb_DataType;
        private System.Windows.Forms.TextBox Txb_DataValue;
    }
}
