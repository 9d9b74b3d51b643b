namespace CommunicLib.Devices.DPS.Controls
{
    partial class DPSVVCC__MeasureControl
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DPSVVCC__MeasureControl));
            this.Grp_Measure = new System.Windows.Forms.GroupBox();
            this.Btn_Uset100PWrite = new System.Windows.Forms.Button();
            this.Btn_Uset010PWrite = new System.Windows.Forms.Button();
            this.Btn_Uset001PWrite = new System.Windows.Forms.Button();
            this.Lbl_CVCC = new System.Windows.Forms.Label();
            this.Pic_PowerOnOff = new System.Windows.Forms.PictureBox();
            this.Tlp_Measure = new System.Windows.Forms.TableLayoutPanel();
            this.Dvv_Pout = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_Uout = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_Uin = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Dvv_Iout = new MiscLib.DataValue.Controls.DataValueText2Control();
            this.Lbl_Iset = new System.Windows.Forms.Label();
            this.Lbl_Uset = new System.Windows.Forms.Label();
            this.Btn_IsetWrite = new System.Windows.Forms.Button();
            this.Btn_UsetWrite = new System.Windows.Forms.Button();
            this.Txb_Iset = new System.Windows.Forms.TextBox();
            this.Txb_Uset = new System.Windows.Forms.TextBox();
            this.Iml_Power = new System.Windows.Forms.ImageList(this.components);
            this.Grp_Measure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_PowerOnOff)).BeginInit();
            this.Tlp_Measure.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_Measure
            // 
            this.Grp_Measure.Controls.Add(this.Btn_Uset100PWrite);
            this.Grp_Measure.Controls.Add(this.Btn_Uset010PWrite);
            this.Grp_Measure.Controls.Add(this.Btn_Uset001PWrite);
            this.Grp_Measure.Controls.Add(this.Lbl_CVCC);
            this.Grp_Measure.Controls.Add(this.Pic_PowerOnOff);
            this.Grp_Measure.Controls.Add(this.Tlp_Measure);
            this.Grp_Measure.Controls.Add(this.Lbl_Iset);
            this.Grp_Measure.Controls.Add(this.Lbl_Uset);
            this.Grp_Measure.Controls.Add(this.Btn_IsetWrite);
            this.Grp_Measure.Controls.Add(this.Btn_UsetWrite);
            this.Grp_Measure.Controls.Add(this.Txb_Iset);
            this.Grp_Measure.Controls.Add(this.Txb_Uset);
            this.Grp_Measure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grp_Measure.Location = new System.Drawing.Point(0, 0);
            this.Grp_Measure.Name = "Grp_Measure";
            this.Grp_Measure.Size = new System.Drawing.Size(410, 496);
            this.Grp_Measure.TabIndex = 10;
            this.Grp_Measure.TabStop = false;
            this.Grp_Measure.Text = "Measure";
            // 
            // Btn_Uset100PWrite
            // 
            this.Btn_Uset100PWrite.Location = new System.Drawing.Point(208, 23);
            this.Btn_Uset100PWrite.Name = "Btn_Uset100PWrite";
            this.Btn_Uset100PWrite.Size = new System.Drawing.Size(47, 23);
            this.Btn_Uset100PWrite.TabIndex = 12;
            this.Btn_Uset100PWrite.Text = "+1.00";
            this.Btn_Uset100PWrite.UseVisualStyleBackColor = true;
            this.Btn_Uset100PWrite.Click += new System.EventHandler(this.Btn_Uset100PWrite_Click);
            // 
            // Btn_Uset010PWrite
            // 
            this.Btn_Uset010PWrite.Location = new System.Drawing.Point(261, 23);
            this.Btn_Uset010PWrite.Name = "Btn_Uset010PWrite";
            this.Btn_Uset010PWrite.Size = new System.Drawing.Size(47, 23);
            this.Btn_Uset010PWrite.TabIndex = 11;
            this.Btn_Uset010PWrite.Text = "+0.10";
            this.Btn_Uset010PWrite.UseVisualStyleBackColor = true;
            this.Btn_Uset010PWrite.Click += new System.EventHandler(this.Btn_Uset010PWrite_Click);
            // 
            // Btn_Uset001PWrite
            // 
            this.Btn_Uset001PWrite.Location = new System.Drawing.Point(314, 23);
            this.Btn_Uset001PWrite.Name = "Btn_Uset001PWrite";
            this.Btn_Uset001PWrite.Size = new System.Drawing.Size(47, 23);
            this.Btn_Uset001PWrite.TabIndex = 10;
            this.Btn_Uset001PWrite.Text = "+0.01";
            this.Btn_Uset001PWrite.UseVisualStyleBackColor = true;
            this.Btn_Uset001PWrite.Click += new System.EventHandler(this.Btn_Uset001PWrite_Click);
            // 
            // Lbl_CVCC
            // 
            this.Lbl_CVCC.AutoSize = true;
            this.Lbl_CVCC.Location = new System.Drawing.Point(92, 102);
            this.Lbl_CVCC.Name = "Lbl_CVCC";
            this.Lbl_CVCC.Size = new System.Drawing.Size(35, 13);
            this.Lbl_CVCC.TabIndex = 9;
            this.Lbl_CVCC.Text = "label1";
            // 
            // Pic_PowerOnOff
            // 
            this.Pic_PowerOnOff.Image = ((System.Drawing.Image)(resources.GetObject("Pic_PowerOnOff.Image")));
            this.Pic_PowerOnOff.Location = new System.Drawing.Point(9, 77);
            this.Pic_PowerOnOff.Name = "Pic_PowerOnOff";
            this.Pic_PowerOnOff.Size = new System.Drawing.Size(63, 51);
            this.Pic_PowerOnOff.TabIndex = 8;
            this.Pic_PowerOnOff.TabStop = false;
            // 
            // Tlp_Measure
            // 
            this.Tlp_Measure.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tlp_Measure.ColumnCount = 2;
            this.Tlp_Measure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Measure.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Measure.Controls.Add(this.Dvv_Pout, 1, 1);
            this.Tlp_Measure.Controls.Add(this.Dvv_Uout, 0, 0);
            this.Tlp_Measure.Controls.Add(this.Dvv_Uin, 0, 1);
            this.Tlp_Measure.Controls.Add(this.Dvv_Iout, 1, 0);
            this.Tlp_Measure.Location = new System.Drawing.Point(6, 134);
            this.Tlp_Measure.Name = "Tlp_Measure";
            this.Tlp_Measure.RowCount = 2;
            this.Tlp_Measure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Measure.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Measure.Size = new System.Drawing.Size(398, 356);
            this.Tlp_Measure.TabIndex = 7;
            // 
            // Dvv_Pout
            // 
            this.Dvv_Pout.Text = "Power";
            this.Dvv_Pout.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Pout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Pout.Error = false;
            this.Dvv_Pout.Format = "0.000";
            this.Dvv_Pout.Location = new System.Drawing.Point(202, 181);
            this.Dvv_Pout.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Pout.Name = "Dvv_Pout";
            this.Dvv_Pout.Size = new System.Drawing.Size(193, 172);
            this.Dvv_Pout.TabIndex = 6;
            this.Dvv_Pout.Unit = "W";
            this.Dvv_Pout.ViewType = default(MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes);
            // 
            // Dvv_Uout
            // 
            this.Dvv_Uout.Text = "Voltage";
            this.Dvv_Uout.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Uout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Uout.Error = false;
            this.Dvv_Uout.Format = "0.000";
            this.Dvv_Uout.Location = new System.Drawing.Point(3, 3);
            this.Dvv_Uout.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Uout.Name = "Dvv_Uout";
            this.Dvv_Uout.Size = new System.Drawing.Size(193, 172);
            this.Dvv_Uout.TabIndex = 4;
            this.Dvv_Uout.Unit = "V";
            this.Dvv_Uout.ViewType = default(MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes);
            // 
            // Dvv_Uin
            // 
            this.Dvv_Uin.Text = "Input";
            this.Dvv_Uin.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Uin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Uin.Error = false;
            this.Dvv_Uin.Format = "0.000";
            this.Dvv_Uin.Location = new System.Drawing.Point(3, 181);
            this.Dvv_Uin.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Uin.Name = "Dvv_Uin";
            this.Dvv_Uin.Size = new System.Drawing.Size(193, 172);
            this.Dvv_Uin.TabIndex = 7;
            this.Dvv_Uin.Unit = "V";
            this.Dvv_Uin.ViewType = default(MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes);
            // 
            // Dvv_Iout
            // 
            this.Dvv_Iout.Text = "Current";
            this.Dvv_Iout.ValueDateTime = new System.DateTime(((long)(0)));
            this.Dvv_Iout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvv_Iout.Error = false;
            this.Dvv_Iout.Format = "0.000";
            this.Dvv_Iout.Location = new System.Drawing.Point(202, 3);
            this.Dvv_Iout.MinimumSize = new System.Drawing.Size(64, 24);
            this.Dvv_Iout.Name = "Dvv_Iout";
            this.Dvv_Iout.Size = new System.Drawing.Size(193, 172);
            this.Dvv_Iout.TabIndex = 5;
            this.Dvv_Iout.Unit = "A";
            this.Dvv_Iout.ViewType = default(MiscLib.DataValue.Controls.DataValueText2Control.ViewTypes);
            // 
            // Lbl_Iset
            // 
            this.Lbl_Iset.AutoSize = true;
            this.Lbl_Iset.Location = new System.Drawing.Point(24, 54);
            this.Lbl_Iset.Name = "Lbl_Iset";
            this.Lbl_Iset.Size = new System.Drawing.Size(27, 13);
            this.Lbl_Iset.TabIndex = 6;
            this.Lbl_Iset.Text = "I set";
            // 
            // Lbl_Uset
            // 
            this.Lbl_Uset.AutoSize = true;
            this.Lbl_Uset.Location = new System.Drawing.Point(19, 28);
            this.Lbl_Uset.Name = "Lbl_Uset";
            this.Lbl_Uset.Size = new System.Drawing.Size(32, 13);
            this.Lbl_Uset.TabIndex = 5;
            this.Lbl_Uset.Text = "U set";
            // 
            // Btn_IsetWrite
            // 
            this.Btn_IsetWrite.Location = new System.Drawing.Point(163, 49);
            this.Btn_IsetWrite.Name = "Btn_IsetWrite";
            this.Btn_IsetWrite.Size = new System.Drawing.Size(39, 23);
            this.Btn_IsetWrite.TabIndex = 4;
            this.Btn_IsetWrite.Text = "W";
            this.Btn_IsetWrite.UseVisualStyleBackColor = true;
            this.Btn_IsetWrite.Click += new System.EventHandler(this.Btn_IsetWrite_Click);
            // 
            // Btn_UsetWrite
            // 
            this.Btn_UsetWrite.Location = new System.Drawing.Point(163, 23);
            this.Btn_UsetWrite.Name = "Btn_UsetWrite";
            this.Btn_UsetWrite.Size = new System.Drawing.Size(39, 23);
            this.Btn_UsetWrite.TabIndex = 3;
            this.Btn_UsetWrite.Text = "W";
            this.Btn_UsetWrite.UseVisualStyleBackColor = true;
            this.Btn_UsetWrite.Click += new System.EventHandler(this.Btn_UsetWrite_Click);
            // 
            // Txb_Iset
            // 
            this.Txb_Iset.Location = new System.Drawing.Point(57, 51);
            this.Txb_Iset.Name = "Txb_Iset";
            this.Txb_Iset.Size = new System.Drawing.Size(100, 20);
            this.Txb_Iset.TabIndex = 2;
            // 
            // Txb_Uset
            // 
            this.Txb_Uset.Location = new System.Drawing.Point(57, 25);
            this.Txb_Uset.Name = "Txb_Uset";
            this.Txb_Uset.Size = new System.Drawing.Size(100, 20);
            this.Txb_Uset.TabIndex = 1;
            // 
            // Iml_Power
            // 
            this.Iml_Power.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_Power.ImageStream")));
            this.Iml_Power.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_Power.Images.SetKeyName(0, "clipart_multicolor_power_buttons_1.png");
            this.Iml_Power.Images.SetKeyName(1, "clipart_multicolor_power_buttons_2.png");
            this.Iml_Power.Images.SetKeyName(2, "clipart_multicolor_power_buttons_4.png");
            this.Iml_Power.Images.SetKeyName(3, "clipart_multicolor_power_buttons_5.png");
            // 
            // DPSVVCC__MeasureControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grp_Measure);
            this.Name = "MeasureControl";
            this.Size = new System.Drawing.Size(410, 496);
            this.Grp_Measure.ResumeLayout(false);
            this.Grp_Measure.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_PowerOnOff)).EndInit();
            this.Tlp_Measure.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox Grp_Measure;
        private System.Windows.Forms.Button Btn_Uset100PWrite;
        private System.Windows.Forms.Button Btn_Uset010PWrite;
        private System.Windows.Forms.Button Btn_Uset001PWrite;
        private System.Windows.Forms.Label Lbl_CVCC;
        private System.Windows.Forms.PictureBox Pic_PowerOnOff;
        private System.Windows.Forms.TableLayoutPanel Tlp_Measure;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Pout;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Uout;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Uin;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_Iout;
        private System.Windows.Forms.Label Lbl_Iset;
        private System.Windows.Forms.Label Lbl_Uset;
        private System.Windows.Forms.Button Btn_IsetWrite;
        private System.Windows.Forms.Button Btn_UsetWrite;
        private System.Windows.Forms.TextBox Txb_Iset;
        private System.Windows.Forms.TextBox Txb_Uset;
        private System.Windows.Forms.ImageList Iml_Power;
    }
}
