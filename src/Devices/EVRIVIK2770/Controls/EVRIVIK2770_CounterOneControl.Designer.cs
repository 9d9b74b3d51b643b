namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    partial class EVRIVIK2770_CounterOneControl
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
            this.Btn_IncWrite = new System.Windows.Forms.Button();
            this.Btn_CntWrite = new System.Windows.Forms.Button();
            this.Btn_IncRead = new System.Windows.Forms.Button();
            this.Txb_Inc = new System.Windows.Forms.TextBox();
            this.Btn_CntRead = new System.Windows.Forms.Button();
            this.Txb_Cnt = new System.Windows.Forms.TextBox();
            this.Txb_Filter = new System.Windows.Forms.TextBox();
            this.Btn_FilterWrite = new System.Windows.Forms.Button();
            this.Btn_FilterRead = new System.Windows.Forms.Button();
            this.Txb_Top = new System.Windows.Forms.TextBox();
            this.Btn_TopRead = new System.Windows.Forms.Button();
            this.Btn_TopWrite = new System.Windows.Forms.Button();
            this.Tlp_Counter = new System.Windows.Forms.TableLayoutPanel();
            this.Pan_Flt = new System.Windows.Forms.Panel();
            this.Lbl_Flt = new System.Windows.Forms.Label();
            this.Pan_Top = new System.Windows.Forms.Panel();
            this.Dvc_Top = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Pan_Inc = new System.Windows.Forms.Panel();
            this.Dvc_Inc = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Pan_Cnt = new System.Windows.Forms.Panel();
            this.Dvc_Cnt = new MiscLib.DataValue.Controls.DataValueCounter2Control();
            this.Tlp_Counter.SuspendLayout();
            this.Pan_Flt.SuspendLayout();
            this.Pan_Top.SuspendLayout();
            this.Pan_Inc.SuspendLayout();
            this.Pan_Cnt.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_IncWrite
            // 
            this.Btn_IncWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_IncWrite.Location = new System.Drawing.Point(191, 45);
            this.Btn_IncWrite.Name = "Btn_IncWrite";
            this.Btn_IncWrite.Size = new System.Drawing.Size(23, 23);
            this.Btn_IncWrite.TabIndex = 24;
            this.Btn_IncWrite.Text = "W";
            this.Btn_IncWrite.UseVisualStyleBackColor = true;
            this.Btn_IncWrite.Click += new System.EventHandler(this.Btn_IncWrite_Click);
            // 
            // Btn_CntWrite
            // 
            this.Btn_CntWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_CntWrite.Location = new System.Drawing.Point(189, 45);
            this.Btn_CntWrite.Name = "Btn_CntWrite";
            this.Btn_CntWrite.Size = new System.Drawing.Size(23, 23);
            this.Btn_CntWrite.TabIndex = 21;
            this.Btn_CntWrite.Text = "W";
            this.Btn_CntWrite.UseVisualStyleBackColor = true;
            this.Btn_CntWrite.Click += new System.EventHandler(this.Btn_CntWrite_Click);
            // 
            // Btn_IncRead
            // 
            this.Btn_IncRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_IncRead.Location = new System.Drawing.Point(162, 45);
            this.Btn_IncRead.Name = "Btn_IncRead";
            this.Btn_IncRead.Size = new System.Drawing.Size(23, 23);
            this.Btn_IncRead.TabIndex = 19;
            this.Btn_IncRead.Text = "R";
            this.Btn_IncRead.UseVisualStyleBackColor = true;
            this.Btn_IncRead.Click += new System.EventHandler(this.Btn_IncRead_Click);
            // 
            // Txb_Inc
            // 
            this.Txb_Inc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Inc.Location = new System.Drawing.Point(3, 47);
            this.Txb_Inc.Name = "Txb_Inc";
            this.Txb_Inc.Size = new System.Drawing.Size(153, 20);
            this.Txb_Inc.TabIndex = 17;
            this.Txb_Inc.TextChanged += new System.EventHandler(this.Txb_Inc_TextChanged);
            // 
            // Btn_CntRead
            // 
            this.Btn_CntRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_CntRead.Location = new System.Drawing.Point(160, 45);
            this.Btn_CntRead.Name = "Btn_CntRead";
            this.Btn_CntRead.Size = new System.Drawing.Size(23, 23);
            this.Btn_CntRead.TabIndex = 16;
            this.Btn_CntRead.Text = "R";
            this.Btn_CntRead.UseVisualStyleBackColor = true;
            this.Btn_CntRead.Click += new System.EventHandler(this.Btn_CntRead_Click);
            // 
            // Txb_Cnt
            // 
            this.Txb_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Cnt.Location = new System.Drawing.Point(3, 47);
            this.Txb_Cnt.Name = "Txb_Cnt";
            this.Txb_Cnt.Size = new System.Drawing.Size(151, 20);
            this.Txb_Cnt.TabIndex = 14;
            this.Txb_Cnt.TextChanged += new System.EventHandler(this.Txb_Cnt_TextChanged);
            // 
            // Txb_Filter
            // 
            this.Txb_Filter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Filter.Location = new System.Drawing.Point(31, 16);
            this.Txb_Filter.Name = "Txb_Filter";
            this.Txb_Filter.Size = new System.Drawing.Size(128, 20);
            this.Txb_Filter.TabIndex = 27;
            this.Txb_Filter.TextChanged += new System.EventHandler(this.Txb_Filter_TextChanged);
            // 
            // Btn_FilterWrite
            // 
            this.Btn_FilterWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_FilterWrite.Location = new System.Drawing.Point(194, 14);
            this.Btn_FilterWrite.Name = "Btn_FilterWrite";
            this.Btn_FilterWrite.Size = new System.Drawing.Size(23, 23);
            this.Btn_FilterWrite.TabIndex = 29;
            this.Btn_FilterWrite.Text = "W";
            this.Btn_FilterWrite.UseVisualStyleBackColor = true;
            this.Btn_FilterWrite.Click += new System.EventHandler(this.Btn_FilterWrite_Click);
            // 
            // Btn_FilterRead
            // 
            this.Btn_FilterRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_FilterRead.Location = new System.Drawing.Point(165, 14);
            this.Btn_FilterRead.Name = "Btn_FilterRead";
            this.Btn_FilterRead.Size = new System.Drawing.Size(23, 23);
            this.Btn_FilterRead.TabIndex = 28;
            this.Btn_FilterRead.Text = "R";
            this.Btn_FilterRead.UseVisualStyleBackColor = true;
            this.Btn_FilterRead.Click += new System.EventHandler(this.Btn_FilterRead_Click);
            // 
            // Txb_Top
            // 
            this.Txb_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Top.Location = new System.Drawing.Point(3, 47);
            this.Txb_Top.Name = "Txb_Top";
            this.Txb_Top.Size = new System.Drawing.Size(153, 20);
            this.Txb_Top.TabIndex = 27;
            this.Txb_Top.TextChanged += new System.EventHandler(this.Txb_Top_TextChanged);
            // 
            // Btn_TopRead
            // 
            this.Btn_TopRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_TopRead.Location = new System.Drawing.Point(162, 45);
            this.Btn_TopRead.Name = "Btn_TopRead";
            this.Btn_TopRead.Size = new System.Drawing.Size(23, 23);
            this.Btn_TopRead.TabIndex = 28;
            this.Btn_TopRead.Text = "R";
            this.Btn_TopRead.UseVisualStyleBackColor = true;
            this.Btn_TopRead.Click += new System.EventHandler(this.Btn_TopRead_Click);
            // 
            // Btn_TopWrite
            // 
            this.Btn_TopWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_TopWrite.Location = new System.Drawing.Point(191, 45);
            this.Btn_TopWrite.Name = "Btn_TopWrite";
            this.Btn_TopWrite.Size = new System.Drawing.Size(23, 23);
            this.Btn_TopWrite.TabIndex = 29;
            this.Btn_TopWrite.Text = "W";
            this.Btn_TopWrite.UseVisualStyleBackColor = true;
            this.Btn_TopWrite.Click += new System.EventHandler(this.Btn_TopWrite_Click);
            // 
            // Tlp_Counter
            // 
            this.Tlp_Counter.ColumnCount = 4;
            this.Tlp_Counter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Counter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Counter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Counter.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Tlp_Counter.Controls.Add(this.Pan_Flt, 3, 0);
            this.Tlp_Counter.Controls.Add(this.Pan_Top, 2, 0);
            this.Tlp_Counter.Controls.Add(this.Pan_Inc, 1, 0);
            this.Tlp_Counter.Controls.Add(this.Pan_Cnt, 0, 0);
            this.Tlp_Counter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_Counter.Location = new System.Drawing.Point(0, 0);
            this.Tlp_Counter.Name = "Tlp_Counter";
            this.Tlp_Counter.RowCount = 1;
            this.Tlp_Counter.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_Counter.Size = new System.Drawing.Size(895, 168);
            this.Tlp_Counter.TabIndex = 31;
            // 
            // Pan_Flt
            // 
            this.Pan_Flt.Controls.Add(this.Btn_FilterWrite);
            this.Pan_Flt.Controls.Add(this.Btn_FilterRead);
            this.Pan_Flt.Controls.Add(this.Txb_Filter);
            this.Pan_Flt.Controls.Add(this.Lbl_Flt);
            this.Pan_Flt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Flt.Location = new System.Drawing.Point(672, 3);
            this.Pan_Flt.Name = "Pan_Flt";
            this.Pan_Flt.Size = new System.Drawing.Size(220, 162);
            this.Pan_Flt.TabIndex = 32;
            // 
            // Lbl_Flt
            // 
            this.Lbl_Flt.AutoSize = true;
            this.Lbl_Flt.Location = new System.Drawing.Point(3, 0);
            this.Lbl_Flt.Name = "Lbl_Flt";
            this.Lbl_Flt.Size = new System.Drawing.Size(26, 13);
            this.Lbl_Flt.TabIndex = 25;
            this.Lbl_Flt.Text = "FLT";
            // 
            // Pan_Top
            // 
            this.Pan_Top.Controls.Add(this.Dvc_Top);
            this.Pan_Top.Controls.Add(this.Btn_TopWrite);
            this.Pan_Top.Controls.Add(this.Btn_TopRead);
            this.Pan_Top.Controls.Add(this.Txb_Top);
            this.Pan_Top.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Top.Location = new System.Drawing.Point(449, 3);
            this.Pan_Top.Name = "Pan_Top";
            this.Pan_Top.Size = new System.Drawing.Size(217, 162);
            this.Pan_Top.TabIndex = 32;
            // 
            // Dvc_Top
            // 
            this.Dvc_Top.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvc_Top.DecimalDigit = 1;
            this.Dvc_Top.IntegerDigit = 8;
            this.Dvc_Top.Location = new System.Drawing.Point(3, 3);
            this.Dvc_Top.MinimumSize = new System.Drawing.Size(0, 24);
            this.Dvc_Top.Name = "Dvc_Top";
            this.Dvc_Top.Size = new System.Drawing.Size(211, 37);
            this.Dvc_Top.TabIndex = 31;
            this.Dvc_Top.Text = "TOP";
            this.Dvc_Top.Value = 0D;
            this.Dvc_Top.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Pan_Inc
            // 
            this.Pan_Inc.Controls.Add(this.Dvc_Inc);
            this.Pan_Inc.Controls.Add(this.Btn_IncWrite);
            this.Pan_Inc.Controls.Add(this.Txb_Inc);
            this.Pan_Inc.Controls.Add(this.Btn_IncRead);
            this.Pan_Inc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Inc.Location = new System.Drawing.Point(226, 3);
            this.Pan_Inc.Name = "Pan_Inc";
            this.Pan_Inc.Size = new System.Drawing.Size(217, 162);
            this.Pan_Inc.TabIndex = 32;
            // 
            // Dvc_Inc
            // 
            this.Dvc_Inc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvc_Inc.DecimalDigit = 3;
            this.Dvc_Inc.IntegerDigit = 6;
            this.Dvc_Inc.Location = new System.Drawing.Point(3, 3);
            this.Dvc_Inc.MinimumSize = new System.Drawing.Size(0, 24);
            this.Dvc_Inc.Name = "Dvc_Inc";
            this.Dvc_Inc.Size = new System.Drawing.Size(211, 37);
            this.Dvc_Inc.TabIndex = 26;
            this.Dvc_Inc.Text = "INC";
            this.Dvc_Inc.Value = 0D;
            this.Dvc_Inc.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Pan_Cnt
            // 
            this.Pan_Cnt.Controls.Add(this.Dvc_Cnt);
            this.Pan_Cnt.Controls.Add(this.Btn_CntRead);
            this.Pan_Cnt.Controls.Add(this.Btn_CntWrite);
            this.Pan_Cnt.Controls.Add(this.Txb_Cnt);
            this.Pan_Cnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pan_Cnt.Location = new System.Drawing.Point(3, 3);
            this.Pan_Cnt.Name = "Pan_Cnt";
            this.Pan_Cnt.Size = new System.Drawing.Size(217, 162);
            this.Pan_Cnt.TabIndex = 32;
            // 
            // Dvc_Cnt
            // 
            this.Dvc_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvc_Cnt.DecimalDigit = 3;
            this.Dvc_Cnt.IntegerDigit = 7;
            this.Dvc_Cnt.Location = new System.Drawing.Point(3, 3);
            this.Dvc_Cnt.MinimumSize = new System.Drawing.Size(0, 24);
            this.Dvc_Cnt.Name = "Dvc_Cnt";
            this.Dvc_Cnt.Size = new System.Drawing.Size(209, 37);
            this.Dvc_Cnt.TabIndex = 23;
            this.Dvc_Cnt.Text = "CNT";
            this.Dvc_Cnt.Value = 0D;
            this.Dvc_Cnt.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // EVRIVIK2770_CounterOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Counter);
            this.Name = "EVRIVIK2770_CounterOneControl";
            this.Size = new System.Drawing.Size(895, 168);
            this.Tlp_Counter.ResumeLayout(false);
            this.Pan_Flt.ResumeLayout(false);
            this.Pan_Flt.PerformLayout();
            this.Pan_Top.ResumeLayout(false);
            this.Pan_Top.PerformLayout();
            this.Pan_Inc.ResumeLayout(false);
            this.Pan_Inc.PerformLayout();
            this.Pan_Cnt.ResumeLayout(false);
            this.Pan_Cnt.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button Btn_IncWrite;
        private System.Windows.Forms.Button Btn_CntWrite;
        private System.Windows.Forms.Button Btn_IncRead;
        private System.Windows.Forms.TextBox Txb_Inc;
        private System.Windows.Forms.Button Btn_CntRead;
        private System.Windows.Forms.TextBox Txb_Cnt;
        private System.Windows.Forms.TextBox Txb_Filter;
        private System.Windows.Forms.Button Btn_FilterWrite;
        private System.Windows.Forms.Button Btn_FilterRead;
        private System.Windows.Forms.TextBox Txb_Top;
        private System.Windows.Forms.Button Btn_TopRead;
        private System.Windows.Forms.Button Btn_TopWrite;
        private System.Windows.Forms.TableLayoutPanel Tlp_Counter;
        private System.Windows.Forms.Panel Pan_Cnt;
        private System.Windows.Forms.Panel Pan_Inc;
        private System.Windows.Forms.Panel Pan_Flt;
        private System.Windows.Forms.Label Lbl_Flt;
        private System.Windows.Forms.Panel Pan_Top;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Cnt;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Top;
        private MiscLib.DataValue.Controls.DataValueCounter2Control Dvc_Inc;
    }
}
