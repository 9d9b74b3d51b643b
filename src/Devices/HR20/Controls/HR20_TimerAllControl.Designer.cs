namespace CommunicLib.Devices.HR20.Controls
{
    partial class HR20_TimerAllControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HR20_TimerAllControl));
            this.Tls_Timer = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllWrite = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Tsb_New = new System.Windows.Forms.ToolStripButton();
            this.Tsb_OpenFile = new System.Windows.Forms.ToolStripButton();
            this.Tsb_SaveFile = new System.Windows.Forms.ToolStripButton();
            this.Tlp_Timer = new System.Windows.Forms.TableLayoutPanel();
            this.Sts_Timer = new System.Windows.Forms.StatusStrip();
            this.Tspb_Progress = new System.Windows.Forms.ToolStripProgressBar();
            this.Tssl_Progress = new System.Windows.Forms.ToolStripStatusLabel();
            this.Tls_Timer.SuspendLayout();
            this.Sts_Timer.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Timer
            // 
            this.Tls_Timer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead,
            this.Tsb_AllWrite,
            this.toolStripSeparator1,
            this.Tsb_New,
            this.Tsb_OpenFile,
            this.Tsb_SaveFile});
            this.Tls_Timer.Location = new System.Drawing.Point(0, 0);
            this.Tls_Timer.Name = "Tls_Timer";
            this.Tls_Timer.Size = new System.Drawing.Size(389, 25);
            this.Tls_Timer.TabIndex = 3;
            this.Tls_Timer.Text = "toolStrip1";
            // 
            // Tsb_AllRead
            // 
            this.Tsb_AllRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllRead.Image")));
            this.Tsb_AllRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllRead.Name = "Tsb_AllRead";
            this.Tsb_AllRead.Size = new System.Drawing.Size(70, 22);
            this.Tsb_AllRead.Text = "All Read";
            this.Tsb_AllRead.Click += new System.EventHandler(this.Tsb_AllRead_Click);
            // 
            // Tsb_AllWrite
            // 
            this.Tsb_AllWrite.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllWrite.Image")));
            this.Tsb_AllWrite.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllWrite.Name = "Tsb_AllWrite";
            this.Tsb_AllWrite.Size = new System.Drawing.Size(72, 22);
            this.Tsb_AllWrite.Text = "All Write";
            this.Tsb_AllWrite.Click += new System.EventHandler(this.Tsb_AllWrite_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // Tsb_New
            // 
            this.Tsb_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_New.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_New.Image")));
            this.Tsb_New.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_New.Name = "Tsb_New";
            this.Tsb_New.Size = new System.Drawing.Size(23, 22);
            this.Tsb_New.Text = "&New";
            this.Tsb_New.Click += new System.EventHandler(this.Tsb_New_Click);
            // 
            // Tsb_OpenFile
            // 
            this.Tsb_OpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_OpenFile.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_OpenFile.Image")));
            this.Tsb_OpenFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_OpenFile.Name = "Tsb_OpenFile";
            this.Tsb_OpenFile.Size = new System.Drawing.Size(23, 22);
            this.Tsb_OpenFile.Text = "&Open";
            this.Tsb_OpenFile.Click += new System.EventHandler(this.Tsb_OpenFile_Click);
            // 
            // Tsb_SaveFile
            // 
            this.Tsb_SaveFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.Tsb_SaveFile.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SaveFile.Image")));
            this.Tsb_SaveFile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SaveFile.Name = "Tsb_SaveFile";
            this.Tsb_SaveFile.Size = new System.Drawing.Size(23, 22);
            this.Tsb_SaveFile.Text = "&Save";
            this.Tsb_SaveFile.Click += new System.EventHandler(this.Tsb_SaveFile_Click);
            // 
            // Tlp_Timer
            // 
            this.Tlp_Timer.ColumnCount = 9;
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Timer.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Timer.Name = "Tlp_Timer";
            this.Tlp_Timer.RowCount = 9;
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Timer.Size = new System.Drawing.Size(389, 251);
            this.Tlp_Timer.TabIndex = 4;
            // 
            // Sts_Timer
            // 
            this.Sts_Timer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tspb_Progress,
            this.Tssl_Progress});
            this.Sts_Timer.Location = new System.Drawing.Point(0, 276);
            this.Sts_Timer.Name = "Sts_Timer";
            this.Sts_Timer.Size = new System.Drawing.Size(389, 22);
            this.Sts_Timer.TabIndex = 5;
            this.Sts_Timer.Text = "statusStrip1";
            // 
            // Tspb_Progress
            // 
            this.Tspb_Progress.Maximum = 64;
            this.Tspb_Progress.Name = "Tspb_Progress";
            this.Tspb_Progress.Size = new System.Drawing.Size(100, 16);
            this.Tspb_Progress.Step = 1;
            // 
            // Tssl_Progress
            // 
            this.Tssl_Progress.Name = "Tssl_Progress";
            this.Tssl_Progress.Size = new System.Drawing.Size(22, 17);
            this.Tssl_Progress.Text = "???";
            // 
            // HR20_TimerAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Timer);
            this.Controls.Add(this.Sts_Timer);
            this.Controls.Add(this.Tls_Timer);
            this.Name = "HR20_TimerAllControl";
            this.Size = new System.Drawing.Size(389, 298);
            this.Tls_Timer.ResumeLayout(false);
            this.Tls_Timer.PerformLayout();
            this.Sts_Timer.ResumeLayout(false);
            this.Sts_Timer.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip Tls_Timer;
        private System.Windows.Forms.ToolStripButton Tsb_AllRead;
        private System.Windows.Forms.TableLayoutPanel Tlp_Timer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton Tsb_New;
        private System.Windows.Forms.ToolStripButton Tsb_OpenFile;
        private System.Windows.Forms.ToolStripButton Tsb_SaveFile;
        private System.Windows.Forms.StatusStrip Sts_Timer;
        private System.Windows.Forms.ToolStripProgressBar Tspb_Progress;
        private System.Windows.Forms.ToolStripButton Tsb_AllWrite;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_Progress;
    }
}
