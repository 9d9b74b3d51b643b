namespace CommunicLib.Connections.SerialPortConnection
{
    partial class SConnControlBurst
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
            this.grb_Burst = new System.Windows.Forms.GroupBox();
            this.nud_BurstDelay = new System.Windows.Forms.NumericUpDown();
            this.nud_BurstCount = new System.Windows.Forms.NumericUpDown();
            this.lbl_BurstDelay = new System.Windows.Forms.Label();
            this.lbl_BurstCount = new System.Windows.Forms.Label();
            this.lbl_BurstByte = new System.Windows.Forms.Label();
            this.txt_BurstByte = new System.Windows.Forms.TextBox();
            this.grb_Burst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BurstDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BurstCount)).BeginInit();
            this.SuspendLayout();
            // 
            // grb_Burst
            // 
            this.grb_Burst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_Burst.Controls.Add(this.txt_BurstByte);
            this.grb_Burst.Controls.Add(this.lbl_BurstByte);
            this.grb_Burst.Controls.Add(this.nud_BurstDelay);
            this.grb_Burst.Controls.Add(this.nud_BurstCount);
            this.grb_Burst.Controls.Add(this.lbl_BurstDelay);
            this.grb_Burst.Controls.Add(this.lbl_BurstCount);
            this.grb_Burst.Location = new System.Drawing.Point(3, 3);
            this.grb_Burst.Name = "grb_Burst";
            this.grb_Burst.Size = new System.Drawing.Size(425, 69);
            this.grb_Burst.TabIndex = 0;
            this.grb_Burst.TabStop = false;
            this.grb_Burst.Text = "Burst";
            // 
            // nud_BurstDelay
            // 
            this.nud_BurstDelay.Increment = new decimal(new int[] { 50, 0, 0, 0 });
            this.nud_BurstDelay.Location = new System.Drawing.Point(16, 38);
            this.nud_BurstDelay.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nud_BurstDelay.Name = "nud_BurstDelay";
            this.nud_BurstDelay.Size = new System.Drawing.Size(120, 20);
            this.nud_BurstDelay.TabIndex = 3;
            // 
            // nud_BurstCount
            // 
            this.nud_BurstCount.Location = new System.Drawing.Point(142, 38);
            this.nud_BurstCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nud_BurstCount.Name = "nud_BurstCount";
            this.nud_BurstCount.Size = new System.Drawing.Size(120, 20);
            this.nud_BurstCount.TabIndex = 2;
            // 
            // lbl_BurstDelay
            // 
            this.lbl_BurstDelay.AutoSize = true;
            this.lbl_BurstDelay.Location = new System.Drawing.Point(13, 22);
            this.lbl_BurstDelay.Name = "lbl_BurstDelay";
            this.lbl_BurstDelay.Size = new System.Drawing.Size(61, 13);
            this.lbl_BurstDelay.TabIndex = 1;
            this.lbl_BurstDelay.Text = "Burst Delay";
            // 
            // lbl_BurstCount
            // 
            this.lbl_BurstCount.AutoSize = true;
            this.lbl_BurstCount.Location = new System.Drawing.Point(139, 22);
            this.lbl_BurstCount.Name = "lbl_BurstCount";
            this.lbl_BurstCount.Size = new System.Drawing.Size(62, 13);
            this.lbl_BurstCount.TabIndex = 0;
            this.lbl_BurstCount.Text = "Burst Count";
            // 
            // lbl_BurstByte
            // 
            this.lbl_BurstByte.AutoSize = true;
            this.lbl_BurstByte.Location = new System.Drawing.Point(265, 22);
            this.lbl_BurstByte.Name = "lbl_BurstByte";
            this.lbl_BurstByte.Size = new System.Drawing.Size(55, 13);
            this.lbl_BurstByte.TabIndex = 4;
            this.lbl_BurstByte.Text = "Burst Byte";
            // 
            // txt_BurstByte
            // 
            this.txt_BurstByte.Location = new System.Drawing.Point(268, 38);
            this.txt_BurstByte.MaxLength = 2;
            this.txt_BurstByte.Name = "txt_BurstByte";
            this.txt_BurstByte.Size = new System.Drawing.Size(81, 20);
            this.txt_BurstByte.TabIndex = 5;
            // 
            // SConnControlBurst
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grb_Burst);
            this.Name = "CtrSConnBurst";
            this.Size = new System.Drawing.Size(431, 75);
            this.grb_Burst.ResumeLayout(false);
            this.grb_Burst.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BurstDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_BurstCount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grb_Burst;
        private System.Windows.Forms.NumericUpDown nud_BurstDelay;
        private System.Windows.Forms.NumericUpDown nud_BurstCount;
        private System.Windows.Forms.Label lbl_BurstDelay;
        private System.Windows.Forms.Label lbl_BurstCount;
        private System.Windows.Forms.Label lbl_BurstByte;
        private System.Windows.Forms.TextBox txt_BurstByte;
    }
}
