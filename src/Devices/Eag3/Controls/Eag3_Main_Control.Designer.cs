namespace CommunicLib.Devices.Eag3.Controls {
    partial class Eag3_Main_Control {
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
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.Eag3_Monitor = new CommunicLib.Devices.Eag3.Controls.Eag3_Monitor_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(544, 468);
            this.Tab_Main.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.Eag3_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(536, 442);
            this.Tab_Monitor.TabIndex = 1;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // Eag3_Monitor
            // 
            this.Eag3_Monitor.Buttons = false;
            this.Eag3_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Eag3_Monitor.Eag3 = null;
            this.Eag3_Monitor.Location = new System.Drawing.Point(3, 3);
            this.Eag3_Monitor.Name = "Eag3_Monitor";
            this.Eag3_Monitor.Size = new System.Drawing.Size(530, 436);
            this.Eag3_Monitor.TabIndex = 0;
            // 
            // Eag3_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "Eag3_Main_Control";
            this.Size = new System.Drawing.Size(544, 468);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private Eag3_Monitor_Control Eag3_Monitor;
    }
}
