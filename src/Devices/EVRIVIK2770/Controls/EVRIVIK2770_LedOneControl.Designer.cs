namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    partial class EVRIVIK2770_LedOneControl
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
            this.components = new System.ComponentModel.Container();
            this.Grb_LedOne = new System.Windows.Forms.GroupBox();
            this.Tlp_Led = new System.Windows.Forms.TableLayoutPanel();
            this.Btn_LedBlinkFast = new System.Windows.Forms.Button();
            this.Btn_LedOff = new System.Windows.Forms.Button();
            this.Btn_LedBlink = new System.Windows.Forms.Button();
            this.Btn_LedOn = new System.Windows.Forms.Button();
            this.Dvl_Value = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Txb_Mode = new System.Windows.Forms.TextBox();
            this.Lbl_Mode = new System.Windows.Forms.Label();
            this.Tmr_Blink = new System.Windows.Forms.Timer(this.components);
            this.Grb_LedOne.SuspendLayout();
            this.Tlp_Led.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_LedOne
            // 
            this.Grb_LedOne.Controls.Add(this.Tlp_Led);
            this.Grb_LedOne.Controls.Add(this.Txb_Mode);
            this.Grb_LedOne.Controls.Add(this.Lbl_Mode);
            this.Grb_LedOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_LedOne.Location = new System.Drawing.Point(0, 0);
            this.Grb_LedOne.Name = "Grb_LedOne";
            this.Grb_LedOne.Size = new System.Drawing.Size(159, 224);
            this.Grb_LedOne.TabIndex = 0;
            this.Grb_LedOne.TabStop = false;
            this.Grb_LedOne.Text = "Led";
            // 
            // Tlp_Led
            // 
            this.Tlp_Led.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tlp_Led.ColumnCount = 2;
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Led.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Tlp_Led.Controls.Add(this.Btn_LedBlinkFast, 1, 2);
            this.Tlp_Led.Controls.Add(this.Btn_LedOff, 0, 1);
            this.Tlp_Led.Controls.Add(this.Btn_LedBlink, 0, 2);
            this.Tlp_Led.Controls.Add(this.Btn_LedOn, 1, 1);
            this.Tlp_Led.Controls.Add(this.Dvl_Value, 0, 0);
            this.Tlp_Led.Location = new System.Drawing.Point(6, 61);
            this.Tlp_Led.Name = "Tlp_Led";
            this.Tlp_Led.RowCount = 3;
            this.Tlp_Led.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 58F));
            this.Tlp_Led.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.Tlp_Led.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.Tlp_Led.Size = new System.Drawing.Size(147, 157);
            this.Tlp_Led.TabIndex = 7;
            // 
            // Btn_LedBlinkFast
            // 
            this.Btn_LedBlinkFast.Location = new System.Drawing.Point(76, 106);
            this.Btn_LedBlinkFast.Name = "Btn_LedBlinkFast";
            this.Btn_LedBlinkFast.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedBlinkFast.TabIndex = 6;
            this.Btn_LedBlinkFast.Text = "BF";
            this.Btn_LedBlinkFast.UseVisualStyleBackColor = true;
            this.Btn_LedBlinkFast.Click += new System.EventHandler(this.Btn_LedBlinkFast_Click);
            // 
            // Btn_LedOff
            // 
            this.Btn_LedOff.Location = new System.Drawing.Point(3, 61);
            this.Btn_LedOff.Name = "Btn_LedOff";
            this.Btn_LedOff.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedOff.TabIndex = 3;
            this.Btn_LedOff.Text = "OFF";
            this.Btn_LedOff.UseVisualStyleBackColor = true;
            this.Btn_LedOff.Click += new System.EventHandler(this.Btn_LedOff_Click);
            // 
            // Btn_LedBlink
            // 
            this.Btn_LedBlink.Location = new System.Drawing.Point(3, 106);
            this.Btn_LedBlink.Name = "Btn_LedBlink";
            this.Btn_LedBlink.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedBlink.TabIndex = 5;
            this.Btn_LedBlink.Text = "BL";
            this.Btn_LedBlink.UseVisualStyleBackColor = true;
            this.Btn_LedBlink.Click += new System.EventHandler(this.Btn_LedBlink_Click);
            // 
            // Btn_LedOn
            // 
            this.Btn_LedOn.Location = new System.Drawing.Point(76, 61);
            this.Btn_LedOn.Name = "Btn_LedOn";
            this.Btn_LedOn.Size = new System.Drawing.Size(35, 23);
            this.Btn_LedOn.TabIndex = 4;
            this.Btn_LedOn.Text = "ON";
            this.Btn_LedOn.UseVisualStyleBackColor = true;
            this.Btn_LedOn.Click += new System.EventHandler(this.Btn_LedOn_Click);
            // 
            // Dvl_Value
            // 
            this.Dvl_Value.BackColor = System.Drawing.SystemColors.Window;
            this.Tlp_Led.SetColumnSpan(this.Dvl_Value, 2);
            this.Dvl_Value.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Dvl_Value.LedOffColor = System.Drawing.Color.LightGray;
            this.Dvl_Value.LedOnColor = System.Drawing.Color.LightGray;
            this.Dvl_Value.Location = new System.Drawing.Point(3, 3);
            this.Dvl_Value.Name = "Dvl_Value";
            this.Dvl_Value.Size = new System.Drawing.Size(141, 52);
            this.Dvl_Value.TabIndex = 7;
            this.Dvl_Value.Text = "dataValueLedControl1";
            // 
            // Txb_Mode
            // 
            this.Txb_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Mode.Location = new System.Drawing.Point(6, 35);
            this.Txb_Mode.Name = "Txb_Mode";
            this.Txb_Mode.ReadOnly = true;
            this.Txb_Mode.Size = new System.Drawing.Size(147, 20);
            this.Txb_Mode.TabIndex = 1;
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new System.Drawing.Point(7, 19);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Mode.TabIndex = 0;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Tmr_Blink
            // 
            this.Tmr_Blink.Tick += new System.EventHandler(this.Tmr_Blink_Tick);
            // 
            // EVRIVIK2770_LedOneControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_LedOne);
            this.Name = "EVRIVIK2770_LedOneControl";
            this.Size = new System.Drawing.Size(159, 224);
            this.Grb_LedOne.ResumeLayout(false);
            this.Grb_LedOne.PerformLayout();
            this.Tlp_Led.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_LedOne;
        private System.Windows.Forms.Button Btn_LedOff;
        private System.Windows.Forms.Button Btn_LedOn;
        private System.Windows.Forms.Button Btn_LedBlink;
        private System.Windows.Forms.Button Btn_LedBlinkFast;
        private System.Windows.Forms.TextBox Txb_Mode;
        private System.Windows.Forms.Label Lbl_Mode;
        private System.Windows.Forms.Timer Tmr_Blink;
        private System.Windows.Forms.TableLayoutPanel Tlp_Led;
        internal MiscLib.DataValue.Controls.DataValueLedControl Dvl_Value;
    }
}
