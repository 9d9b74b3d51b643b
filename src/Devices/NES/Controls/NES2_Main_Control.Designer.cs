namespace CommunicLib.Devices.NES.Controls
{
    partial class NES2_Main_Control
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        #region --------- Component Designer generated code ---------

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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.Tab_Setup = new System.Windows.Forms.TabPage();
            this.NES1_Monitor = new CommunicLib.Devices.NES.Controls.NES2_Monitor_Control();
            this.NES1_Setup = new CommunicLib.Devices.NES.Controls.NES2_Setup_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Setup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Controls.Add(this.Tab_Setup);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(640, 480);
            this.Tab_Main.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.NES1_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(632, 454);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // Tab_Setup
            // 
            this.Tab_Setup.Controls.Add(this.NES1_Setup);
            this.Tab_Setup.Location = new System.Drawing.Point(4, 22);
            this.Tab_Setup.Name = "Tab_Setup";
            this.Tab_Setup.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Setup.Size = new System.Drawing.Size(632, 454);
            this.Tab_Setup.TabIndex = 1;
            this.Tab_Setup.Text = "Setup";
            this.Tab_Setup.UseVisualStyleBackColor = true;
            // 
            // NES1_Monitor
            // 
            this.NES1_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NES1_Monitor.Location = new System.Drawing.Point(3, 3);
            this.NES1_Monitor.Name = "NES1_Monitor";
            this.NES1_Monitor.Size = new System.Drawing.Size(626, 448);
            this.NES1_Monitor.TabIndex = 0;
            // 
            // NES1_Setup
            // 
            this.NES1_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NES1_Setup.Location = new System.Drawing.Point(3, 3);
            this.NES1_Setup.Name = "NES1_Setup";
            this.NES1_Setup.Size = new System.Drawing.Size(626, 448);
            this.NES1_Setup.TabIndex = 0;
            // 
            // NES2_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "NES2_Main_Control";
            this.Size = new System.Drawing.Size(640, 480);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Setup.ResumeLayout(false);
            this.ResumeLayout(false);


        }
        #endregion  // Component Designer generated code

        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private System.Windows.Forms.TabPage Tab_Setup;
        private NES2_Monitor_Control NES1_Monitor;
        private NES2_Setup_Control NES1_Setup;
       
    }
}
