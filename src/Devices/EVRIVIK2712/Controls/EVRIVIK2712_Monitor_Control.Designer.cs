namespace CommunicLib.Devices.EVRIVIK2712.Controls
{
    partial class EVRIVIK2712_Monitor_Control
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2712_Monitor_Control));
            this.Grb_Monitor = new System.Windows.Forms.GroupBox();
            this.Btn_PrimaryRead = new System.Windows.Forms.Button();
            this.Txb_MeasureValue = new System.Windows.Forms.TextBox();
            this.PeriodSelect = new MiscLib.PeriodSelect.PeriodSelect2Control();
            this.Pic_MonitorRead = new System.Windows.Forms.PictureBox();
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_Monitor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MonitorRead)).BeginInit();
            this.Tls_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Monitor
            // 
            this.Grb_Monitor.Controls.Add(this.Btn_PrimaryRead);
            this.Grb_Monitor.Controls.Add(this.Txb_MeasureValue);
            this.Grb_Monitor.Controls.Add(this.PeriodSelect);
            this.Grb_Monitor.Controls.Add(this.Pic_MonitorRead);
            this.Grb_Monitor.Location = new System.Drawing.Point(23, 65);
            this.Grb_Monitor.Name = "Grb_Monitor";
            this.Grb_Monitor.Size = new System.Drawing.Size(378, 92);
            this.Grb_Monitor.TabIndex = 11;
            this.Grb_Monitor.TabStop = false;
            this.Grb_Monitor.Text = "Monitor";
            // 
            // Btn_PrimaryRead
            // 
            this.Btn_PrimaryRead.Location = new System.Drawing.Point(6, 19);
            this.Btn_PrimaryRead.Name = "Btn_PrimaryRead";
            this.Btn_PrimaryRead.Size = new System.Drawing.Size(75, 23);
            this.Btn_PrimaryRead.TabIndex = 2;
            this.Btn_PrimaryRead.Text = "Read";
            this.Btn_PrimaryRead.UseVisualStyleBackColor = true;
            this.Btn_PrimaryRead.Click += new System.EventHandler(this.Btn_PrimaryRead_Click);
            // 
            // Txb_MeasureValue
            // 
            this.Txb_MeasureValue.Location = new System.Drawing.Point(6, 60);
            this.Txb_MeasureValue.Name = "Txb_MeasureValue";
            this.Txb_MeasureValue.Size = new System.Drawing.Size(105, 20);
            this.Txb_MeasureValue.TabIndex = 4;
            // 
            // PeriodSelect
            // 
            this.PeriodSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PeriodSelect.Auto = false;
            this.PeriodSelect.Location = new System.Drawing.Point(117, 17);
            this.PeriodSelect.Name = "PeriodSelect";
            this.PeriodSelect.PeriodValue = 4000;
            this.PeriodSelect.Size = new System.Drawing.Size(255, 27);
            this.PeriodSelect.TabIndex = 8;
            // 
            // Pic_MonitorRead
            // 
            this.Pic_MonitorRead.Location = new System.Drawing.Point(87, 19);
            this.Pic_MonitorRead.Name = "Pic_MonitorRead";
            this.Pic_MonitorRead.Size = new System.Drawing.Size(24, 23);
            this.Pic_MonitorRead.TabIndex = 9;
            this.Pic_MonitorRead.TabStop = false;
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(527, 25);
            this.Tls_Monitor.TabIndex = 12;
            this.Tls_Monitor.Text = "toolStrip1";
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new System.Drawing.Size(99, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
            // 
            // EVRIVIK2712_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tls_Monitor);
            this.Controls.Add(this.Grb_Monitor);
            this.Name = "EVRIVIK2712_Monitor_Control";
            this.Size = new System.Drawing.Size(527, 360);
            this.Grb_Monitor.ResumeLayout(false);
            this.Grb_Monitor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_MonitorRead)).EndInit();
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_Monitor;
        private System.Windows.Forms.Button Btn_PrimaryRead;
        private System.Windows.Forms.TextBox Txb_MeasureValue;
        private MiscLib.PeriodSelect.PeriodSelect2Control PeriodSelect;
        private System.Windows.Forms.PictureBox Pic_MonitorRead;
        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
    }
}
