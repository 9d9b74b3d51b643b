namespace CommunicLib.Devices.EVRIVIK3105.Controls
{
  #region Control: EVRIVIK3105_Main_Control
    partial class EVRIVIK3105_Main_Control
    {
      #region Base
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      #endregion

      #region Designer: Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.Tab_Config = new System.Windows.Forms.TabPage();
            this.EVRIVIK3105_Monitor = new CommunicLib.Devices.EVRIVIK3105.Controls.EVRIVIK3105_Monitor_Control();
            this.EVRIVIK3105_Config = new CommunicLib.Devices.EVRIVIK3105.Controls.EVRIVIK3105_Config_Control();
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
            this.Tab_Main.Size = new System.Drawing.Size(667, 454);
            this.Tab_Main.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.EVRIVIK3105_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(659, 428);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // Tab_Config
            // 
            this.Tab_Config.Controls.Add(this.EVRIVIK3105_Config);
            this.Tab_Config.Location = new System.Drawing.Point(4, 22);
            this.Tab_Config.Name = "Tab_Config";
            this.Tab_Config.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Config.Size = new System.Drawing.Size(659, 428);
            this.Tab_Config.TabIndex = 1;
            this.Tab_Config.Text = "Config";
            this.Tab_Config.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK3105_Monitor
            // 
            this.EVRIVIK3105_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK3105_Monitor.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK3105_Monitor.Name = "EVRIVIK3105_Monitor";
            this.EVRIVIK3105_Monitor.Size = new System.Drawing.Size(653, 422);
            this.EVRIVIK3105_Monitor.TabIndex = 0;
            // 
            // EVRIVIK3105_Config
            // 
            this.EVRIVIK3105_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK3105_Config.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK3105_Config.Name = "EVRIVIK3105_Config";
            this.EVRIVIK3105_Config.Size = new System.Drawing.Size(653, 422);
            this.EVRIVIK3105_Config.TabIndex = 0;
            //
            // EVRIVIK3105_Main_Control
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "EVRIVIK3105_Main_Control";
            this.Size = new System.Drawing.Size(667, 454);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Config.ResumeLayout(false);
            this.ResumeLayout(false);
        }
      #endregion

      #region Controls
        private System.Windows.Forms.TabControl Tab_Main;
        private System.Windows.Forms.TabPage Tab_Monitor;
        private System.Windows.Forms.TabPage Tab_Config;
        private EVRIVIK3105_Monitor_Control EVRIVIK3105_Monitor;
        private EVRIVIK3105_Config_Control EVRIVIK3105_Config;
      #endregion

    } // EVRIVIK3105_Main_Control
  #endregion

} // CommunicLib.Devices.EVRIVIK3105.Controls
