namespace CommunicLib.Devices.PDbox.Controls
{
    partial class PDbox_BoutAllControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PDbox_BoutAllControl));
            this.Tls_Bout = new System.Windows.Forms.ToolStrip();
            this.Tsb_AllRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllOn = new System.Windows.Forms.ToolStripButton();
            this.Tsb_AllOff = new System.Windows.Forms.ToolStripButton();
            this.Tlp_Bout = new System.Windows.Forms.TableLayoutPanel();
            this.Bout7 = new PDbox_BoutOneControl();
            this.Bout6 = new PDbox_BoutOneControl();
            this.Bout5 = new PDbox_BoutOneControl();
            this.Bout4 = new PDbox_BoutOneControl();
            this.Bout3 = new PDbox_BoutOneControl();
            this.Bout2 = new PDbox_BoutOneControl();
            this.Bout1 = new PDbox_BoutOneControl();
            this.Bout0 = new PDbox_BoutOneControl();
            this.Tls_Bout.SuspendLayout();
            this.Tlp_Bout.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Bout
            // 
            this.Tls_Bout.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_AllRead,
            this.Tsb_AllOn,
            this.Tsb_AllOff});
            this.Tls_Bout.Location = new System.Drawing.Point(0, 0);
            this.Tls_Bout.Name = "Tls_Bout";
            this.Tls_Bout.Size = new System.Drawing.Size(600, 25);
            this.Tls_Bout.TabIndex = 4;
            this.Tls_Bout.Text = "toolStrip1";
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
            // Tsb_AllOn
            // 
            this.Tsb_AllOn.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOn.Image")));
            this.Tsb_AllOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOn.Name = "Tsb_AllOn";
            this.Tsb_AllOn.Size = new System.Drawing.Size(60, 22);
            this.Tsb_AllOn.Text = "All On";
            this.Tsb_AllOn.Click += new System.EventHandler(this.Tsb_AllOn_Click);
            // 
            // Tsb_AllOff
            // 
            this.Tsb_AllOff.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_AllOff.Image")));
            this.Tsb_AllOff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_AllOff.Name = "Tsb_AllOff";
            this.Tsb_AllOff.Size = new System.Drawing.Size(61, 22);
            this.Tsb_AllOff.Text = "All Off";
            this.Tsb_AllOff.Click += new System.EventHandler(this.Tsb_AllOff_Click);
            // 
            // Tlp_Bout
            // 
            this.Tlp_Bout.ColumnCount = 8;
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.Tlp_Bout.Controls.Add(this.Bout7, 7, 0);
            this.Tlp_Bout.Controls.Add(this.Bout6, 6, 0);
            this.Tlp_Bout.Controls.Add(this.Bout5, 5, 0);
            this.Tlp_Bout.Controls.Add(this.Bout4, 4, 0);
            this.Tlp_Bout.Controls.Add(this.Bout3, 3, 0);
            this.Tlp_Bout.Controls.Add(this.Bout2, 2, 0);
            this.Tlp_Bout.Controls.Add(this.Bout1, 1, 0);
            this.Tlp_Bout.Controls.Add(this.Bout0, 0, 0);
            this.Tlp_Bout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Bout.Location = new System.Drawing.Point(0, 25);
            this.Tlp_Bout.Name = "Tlp_Bout";
            this.Tlp_Bout.RowCount = 1;
            this.Tlp_Bout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Bout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 345F));
            this.Tlp_Bout.Size = new System.Drawing.Size(600, 385);
            this.Tlp_Bout.TabIndex = 5;
            // 
            // Bout7
            // 
            this.Bout7.BeginComm = false;
            this.Bout7.Buttons = false;
            this.Bout7.Channel = 7;
            this.Bout7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout7.Location = new System.Drawing.Point(528, 3);
            this.Bout7.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout7.Name = "Bout7";
            this.Bout7.Size = new System.Drawing.Size(70, 379);
            this.Bout7.TabIndex = 7;
            this.Bout7.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout7.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout7.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout6
            // 
            this.Bout6.BeginComm = false;
            this.Bout6.Buttons = false;
            this.Bout6.Channel = 6;
            this.Bout6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout6.Location = new System.Drawing.Point(453, 3);
            this.Bout6.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout6.Name = "Bout6";
            this.Bout6.Size = new System.Drawing.Size(70, 379);
            this.Bout6.TabIndex = 6;
            this.Bout6.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout6.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout6.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout5
            // 
            this.Bout5.BeginComm = false;
            this.Bout5.Buttons = false;
            this.Bout5.Channel = 5;
            this.Bout5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout5.Location = new System.Drawing.Point(378, 3);
            this.Bout5.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout5.Name = "Bout5";
            this.Bout5.Size = new System.Drawing.Size(70, 379);
            this.Bout5.TabIndex = 5;
            this.Bout5.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout5.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout5.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout4
            // 
            this.Bout4.BeginComm = false;
            this.Bout4.Buttons = false;
            this.Bout4.Channel = 4;
            this.Bout4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout4.Location = new System.Drawing.Point(303, 3);
            this.Bout4.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout4.Name = "Bout4";
            this.Bout4.Size = new System.Drawing.Size(70, 379);
            this.Bout4.TabIndex = 4;
            this.Bout4.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout4.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout4.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout3
            // 
            this.Bout3.BeginComm = false;
            this.Bout3.Buttons = false;
            this.Bout3.Channel = 3;
            this.Bout3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout3.Location = new System.Drawing.Point(228, 3);
            this.Bout3.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout3.Name = "Bout3";
            this.Bout3.Size = new System.Drawing.Size(70, 379);
            this.Bout3.TabIndex = 3;
            this.Bout3.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout3.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout3.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout2
            // 
            this.Bout2.BeginComm = false;
            this.Bout2.Buttons = false;
            this.Bout2.Channel = 2;
            this.Bout2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout2.Location = new System.Drawing.Point(153, 3);
            this.Bout2.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout2.Name = "Bout2";
            this.Bout2.Size = new System.Drawing.Size(70, 379);
            this.Bout2.TabIndex = 2;
            this.Bout2.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout2.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout2.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout1
            // 
            this.Bout1.BeginComm = false;
            this.Bout1.Buttons = false;
            this.Bout1.Channel = 1;
            this.Bout1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout1.Location = new System.Drawing.Point(78, 3);
            this.Bout1.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout1.Name = "Bout1";
            this.Bout1.Size = new System.Drawing.Size(70, 379);
            this.Bout1.TabIndex = 1;
            this.Bout1.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout1.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout1.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // Bout0
            // 
            this.Bout0.BeginComm = false;
            this.Bout0.Buttons = false;
            this.Bout0.Channel = 0;
            this.Bout0.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Bout0.Location = new System.Drawing.Point(3, 3);
            this.Bout0.MinimumSize = new System.Drawing.Size(70, 350);
            this.Bout0.Name = "Bout0";
            this.Bout0.Size = new System.Drawing.Size(70, 379);
            this.Bout0.TabIndex = 0;
            this.Bout0.ReadClick += new System.EventHandler(this.Bout_ReadClick);
            this.Bout0.OutputWriteClick += new System.EventHandler(this.Bout_OutputWriteClick);
            this.Bout0.WriteClick += new System.EventHandler(this.Bout_WriteClick);
            // 
            // PDbox_BoutAllControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Bout);
            this.Controls.Add(this.Tls_Bout);
            this.MinimumSize = new System.Drawing.Size(600, 410);
            this.Name = "PDbox_BoutAllControl";
            this.Size = new System.Drawing.Size(600, 410);
            this.Tls_Bout.ResumeLayout(false);
            this.Tls_Bout.PerformLayout();
            this.Tlp_Bout.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip Tls_Bout;
        private System.Windows.Forms.ToolStripButton Tsb_AllRead;
        private System.Windows.Forms.TableLayoutPanel Tlp_Bout;
        private PDbox_BoutOneControl Bout7;
        private PDbox_BoutOneControl Bout6;
        private PDbox_BoutOneControl Bout5;
        private PDbox_BoutOneControl Bout4;
        private PDbox_BoutOneControl Bout3;
        private PDbox_BoutOneControl Bout2;
        private PDbox_BoutOneControl Bout1;
        private PDbox_BoutOneControl Bout0;
        private System.Windows.Forms.ToolStripButton Tsb_AllOn;
        private System.Windows.Forms.ToolStripButton Tsb_AllOff;
    }
}
