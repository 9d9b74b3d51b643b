namespace CommunicLib.Devices.PDbox.Controls
{
    partial class PDbox_MuxOneControl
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
            this.Btn_OnWrite = new System.Windows.Forms.Button();
            this.Btn_OffWrite = new System.Windows.Forms.Button();
            this.Grb_MuxOne = new System.Windows.Forms.GroupBox();
            this.Dvl_Value = new MiscLib.DataValue.Controls.DataValueLedControl();
            this.Grb_MuxOne.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_OnWrite
            // 
            this.Btn_OnWrite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_OnWrite.Location = new System.Drawing.Point(6, 49);
            this.Btn_OnWrite.Name = "Btn_OnWrite";
            this.Btn_OnWrite.Size = new System.Drawing.Size(196, 23);
            this.Btn_OnWrite.TabIndex = 2;
            this.Btn_OnWrite.Text = "On";
            this.Btn_OnWrite.UseVisualStyleBackColor = true;
            this.Btn_OnWrite.Click += new System.EventHandler(this.Btn_OnWrite_Click);
            // 
            // Btn_OffWrite
            // 
            this.Btn_OffWrite.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_OffWrite.Location = new System.Drawing.Point(6, 78);
            this.Btn_OffWrite.Name = "Btn_OffWrite";
            this.Btn_OffWrite.Size = new System.Drawing.Size(196, 23);
            this.Btn_OffWrite.TabIndex = 3;
            this.Btn_OffWrite.Text = "Off";
            this.Btn_OffWrite.UseVisualStyleBackColor = true;
            this.Btn_OffWrite.Click += new System.EventHandler(this.Btn_OffWrite_Click);
            // 
            // Grb_MuxOne
            // 
            this.Grb_MuxOne.Controls.Add(this.Dvl_Value);
            this.Grb_MuxOne.Controls.Add(this.Btn_OffWrite);
            this.Grb_MuxOne.Controls.Add(this.Btn_OnWrite);
            this.Grb_MuxOne.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_MuxOne.Location = new System.Drawing.Point(0, 0);
            this.Grb_MuxOne.Name = "Grb_MuxOne";
            this.Grb_MuxOne.Size = new System.Drawing.Size(208, 283);
            this.Grb_MuxOne.TabIndex = 4;
            this.Grb_MuxOne.TabStop = false;
            this.Grb_MuxOne.Text = "Mux";
            // 
            // Dvl_Value
            // 
            this.Dvl_Value.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvl_Value.BackColor = System.Drawing.SystemColors.Window;
            this.Dvl_Value.LedOffColor = System.Drawing.Color.Silver;
            this.Dvl_Value.Location = new System.Drawing.Point(6, 19);
            this.Dvl_Value.Name = "Dvl_Value";
            this.Dvl_Value.Size = new System.Drawing.Size(196, 24);
            this.Dvl_Value.TabIndex = 12;
            this.Dvl_Value.Text = "Output";
            this.Dvl_Value.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // PDbox_MuxOneControl
            // 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.Grb_MuxOne);
			this.Name = "PDbox_MuxOneControl";
			this.Size = new System.Drawing.Size(208, 283);
			this.Grb_MuxOne.ResumeLayout(false);
			this.ResumeLayout(false);

		}

        #endregion

        private System.Windows.Forms.Button Btn_OnWrite;
        private System.Windows.Forms.Button Btn_OffWrite;
        private System.Windows.Forms.GroupBox Grb_MuxOne;
        internal MiscLib.DataValue.Controls.DataValueLedControl Dvl_Value;
	}
}
