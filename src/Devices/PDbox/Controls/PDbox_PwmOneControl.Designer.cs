namespace CommunicLib.Devices.PDbox.Controls
{
    partial class PDbox_PwmOneControl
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
            this.Grb_PwmOne = new System.Windows.Forms.GroupBox();
            this.Nup_Value = new System.Windows.Forms.NumericUpDown();
            this.Btn_Write = new System.Windows.Forms.Button();
            this.Grb_PwmOne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nup_Value)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_PwmOne
            // 
            this.Grb_PwmOne.Controls.Add(this.Btn_Write);
            this.Grb_PwmOne.Controls.Add(this.Nup_Value);
            this.Grb_PwmOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_PwmOne.Location = new System.Drawing.Point(0, 0);
            this.Grb_PwmOne.Name = "Grb_PwmOne";
            this.Grb_PwmOne.Size = new System.Drawing.Size(128, 342);
            this.Grb_PwmOne.TabIndex = 0;
            this.Grb_PwmOne.TabStop = false;
            this.Grb_PwmOne.Text = "PWM";
            // 
            // Nup_Value
            // 
            this.Nup_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Nup_Value.Location = new System.Drawing.Point(6, 19);
            this.Nup_Value.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.Nup_Value.Name = "Nup_Value";
            this.Nup_Value.Size = new System.Drawing.Size(116, 20);
            this.Nup_Value.TabIndex = 1;
            // 
            // Btn_Write
            // 
            this.Btn_Write.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Write.Location = new System.Drawing.Point(6, 45);
            this.Btn_Write.Name = "Btn_Write";
            this.Btn_Write.Size = new System.Drawing.Size(116, 23);
            this.Btn_Write.TabIndex = 2;
            this.Btn_Write.Text = "Write";
            this.Btn_Write.UseVisualStyleBackColor = true;
            this.Btn_Write.Click += new System.EventHandler(this.Btn_Write_Click);
            // 
            // PDbox_PwmOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_PwmOne);
            this.Name = "PDbox_PwmOneControl";
            this.Size = new System.Drawing.Size(128, 342);
            this.Grb_PwmOne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Nup_Value)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_PwmOne;
        internal System.Windows.Forms.NumericUpDown Nup_Value;
        private System.Windows.Forms.Button Btn_Write;
    }
}
