namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
    partial class EVRIVIK2761_Main_Control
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
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.Tab_Config = new System.Windows.Forms.TabPage();
            this.EVRIVIK2761_Monitor = new CommunicLib.Devices.EVRIVIK2761.Controls.EVRIVIK2761_Monitor_Control();
            this.EVRIVIK2761_Config = new CommunicLib.Devices.EVRIVIK2761.Controls.EVRIVIK2761_Config_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Config.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Controls.Add(this.Tab_Config);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(924, 464);
            this.Tab_Main.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.EVRIVIK2761_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(916, 438);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // Tab_Config
            // 
            this.Tab_Config.Controls.Add(this.EVRIVIK2761_Config);
            this.Tab_Config.Location = new System.Drawing.Point(4, 22);
            this.Tab_Config.Name = "Tab_Config";
            this.Tab_Config.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Config.Size = new System.Drawing.Size(916, 438);
            this.Tab_Config.TabIndex = 1;
            this.Tab_Config.Text = "Config";
            this.Tab_Config.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK2761_Monitor
            // 
            this.EVRIVIK2761_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK2761_Monitor.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2761_Monitor.Name = "EVRIVIK2761_Monitor";
            this.EVRIVIK2761_Monitor.Size = new System.Drawing.Size(910, 432);
            this.EVRIVIK2761_Monitor.TabIndex = 0;
            // 
            // EVRIVIK2761_Config
            // 
            this.EVRIVIK2761_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK2761_Config.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2761_Config.Name = "EVRIVIK2761_Config";
            this.EVRIVIK2761_Config.Size = new System.Drawing.Size(910, 432);
            this.EVRIVIK2761_Config.TabIndex = 0;
            // 
            // EVRIVIK2761_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "EVRIVIK2761_Main_Control";
            this.Size = new System.Drawing.Size(924, 464);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Config.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private System.Windows.Forms.TabPage Tab_Config;
        private EVRIVIK2761_Monitor_Control EVRIVIK2761_Monitor;
        private EVRIVIK2761_Config_Control EVRIVIK2761_Config;
    }
}
