namespace CommunicLib.Devices.Data {
    partial class DeviceDataGroupControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Grb_Main = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.Lbl_State = new System.Windows.Forms.Label();
            this.Lbl_Interval = new System.Windows.Forms.Label();
            this.Grb_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_Main
            // 
            this.Grb_Main.Controls.Add(this.Lbl_Interval);
            this.Grb_Main.Controls.Add(this.Lbl_State);
            this.Grb_Main.Controls.Add(this.pictureBox1);
            this.Grb_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Main.Location = new System.Drawing.Point(0, 0);
            this.Grb_Main.Name = "Grb_Main";
            this.Grb_Main.Size = new System.Drawing.Size(591, 150);
            this.Grb_Main.TabIndex = 0;
            this.Grb_Main.TabStop = false;
            this.Grb_Main.Text = "Group Info";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(6, 19);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Lbl_State
            // 
            this.Lbl_State.Location = new System.Drawing.Point(28, 19);
            this.Lbl_State.Name = "Lbl_State";
            this.Lbl_State.Size = new System.Drawing.Size(94, 16);
            this.Lbl_State.TabIndex = 1;
            this.Lbl_State.Text = "State";
            this.Lbl_State.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Interval
            // 
            this.Lbl_Interval.Location = new System.Drawing.Point(128, 19);
            this.Lbl_Interval.Name = "Lbl_Interval";
            this.Lbl_Interval.Size = new System.Drawing.Size(94, 16);
            this.Lbl_Interval.TabIndex = 2;
            this.Lbl_Interval.Text = "Interval";
            this.Lbl_Interval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceDataGroupControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Grb_Main);
            this.Name = "DeviceDataGroupControl";
            this.Size = new System.Drawing.Size(591, 150);
            this.Grb_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Grb_Main;
        private System.Windows.Forms.Label Lbl_State;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label Lbl_Interval;
    }
}
