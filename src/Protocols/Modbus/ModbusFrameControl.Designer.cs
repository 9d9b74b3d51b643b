namespace CommunicLib.Protocols.Modbus {
    partial class ModbusFrameControl {
        /// <summary> 
        /// 設計器變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModbusFrameControl));
            this.Tls_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_GridInit = new System.Windows.Forms.ToolStripButton();
            this.Sts_Main = new System.Windows.Forms.StatusStrip();
            this.Dgv_Frame = new System.Windows.Forms.DataGridView();
            this.Tssl_RowCount = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tls_Main.SuspendLayout();
            this.Sts_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Frame)).BeginInit();
            this.SuspendLayout();
            // 
            // Tls_Main
            // 
            this.Tls_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_GridInit});
            this.Tls_Main.Location = new System.Drawing.Point(0, 0);
            this.Tls_Main.Name = "Tls_Main";
            this.Tls_Main.Size = new System.Drawing.Size(564, 25);
            this.Tls_Main.TabIndex = 0;
            this.Tls_Main.Text = "toolStrip1";
            // 
            // Tsb_GridInit
            // 
            this.Tsb_GridInit.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_GridInit.Image")));
            this.Tsb_GridInit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_GridInit.Name = "Tsb_GridInit";
            this.Tsb_GridInit.Size = new System.Drawing.Size(69, 22);
            this.Tsb_GridInit.Text = "Grid Init";
            this.Tsb_GridInit.Click += new System.EventHandler(this.Tsb_GridInit_Click);
            // 
            // Sts_Main
            // 
            this.Sts_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_RowCount});
            this.Sts_Main.Location = new System.Drawing.Point(0, 400);
            this.Sts_Main.Name = "Sts_Main";
            this.Sts_Main.Size = new System.Drawing.Size(564, 22);
            this.Sts_Main.TabIndex = 1;
            this.Sts_Main.Text = "statusStrip1";
            // 
            // Dgv_Frame
            // 
            this.Dgv_Frame.AllowUserToAddRows = false;
            this.Dgv_Frame.AllowUserToDeleteRows = false;
            this.Dgv_Frame.AllowUserToOrderColumns = true;
            this.Dgv_Frame.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Dgv_Frame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dgv_Frame.Location = new System.Drawing.Point(0, 25);
            this.Dgv_Frame.Name = "Dgv_Frame";
            this.Dgv_Frame.Size = new System.Drawing.Size(564, 375);
            this.Dgv_Frame.TabIndex = 2;
            // 
            // Tssl_RowCount
            // 
            this.Tssl_RowCount.Name = "Tssl_RowCount";
            this.Tssl_RowCount.Size = new System.Drawing.Size(68, 17);
            this.Tssl_RowCount.Text = "RowCounts";
            // 
            // ModbusFrameControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Dgv_Frame);
            this.Controls.Add(this.Sts_Main);
            this.Controls.Add(this.Tls_Main);
            this.Name = "ModbusFrameControl";
            this.Size = new System.Drawing.Size(564, 422);
            this.Tls_Main.ResumeLayout(false);
            this.Tls_Main.PerformLayout();
            this.Sts_Main.ResumeLayout(false);
            this.Sts_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dgv_Frame)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ToolStrip Tls_Main;
        private System.Windows.Forms.StatusStrip Sts_Main;
        private System.Windows.Forms.DataGridView Dgv_Frame;
        private System.Windows.Forms.ToolStripButton Tsb_GridInit;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_RowCount;
    }
}
