using System.Drawing;



using System.Windows.Forms;

using MiscLib.FileLogs;

namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
  partial class EVRIVIK2201_Main_Control
  {
    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private System.ComponentModel.IContainer components = null;

    private void InitializeComponent()
    {
      this.Tab_Main = new System.Windows.Forms.TabControl();
      this.Tab_Monitor = new System.Windows.Forms.TabPage();
      this.Tab_Config = new System.Windows.Forms.TabPage();
      this.EVRIVIK2201_Monitor = new CommunicLib.Devices.EVRIVIK2201.Controls.EVRIVIK2201_Monitor_Control();
      this.EVRIVIK2201_Config = new CommunicLib.Devices.EVRIVIK2201.Controls.EVRIVIK2201_Config_Control();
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
      this.Tab_Main.Size = new System.Drawing.Size(737, 488);
      this.Tab_Main.TabIndex = 0;
      // 
      // Tab_Monitor
      // 
      this.Tab_Monitor.Controls.Add(this.EVRIVIK2201_Monitor);
      this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
      this.Tab_Monitor.Name = "Tab_Monitor";
      this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
      this.Tab_Monitor.Size = new System.Drawing.Size(729, 462);
      this.Tab_Monitor.TabIndex = 0;
      this.Tab_Monitor.Text = "Monitor";
      this.Tab_Monitor.UseVisualStyleBackColor = true;
      // 
      // Tab_Config
      // 
      this.Tab_Config.Controls.Add(this.EVRIVIK2201_Config);
      this.Tab_Config.Location = new System.Drawing.Point(4, 22);
      this.Tab_Config.Name = "Tab_Config";
      this.Tab_Config.Padding = new System.Windows.Forms.Padding(3);
      this.Tab_Config.Size = new System.Drawing.Size(729, 462);
      this.Tab_Config.TabIndex = 1;
      this.Tab_Config.Text = "Config";
      this.Tab_Config.UseVisualStyleBackColor = true;
      // 
      // EVRIVIK2201_Monitor
      // 
      this.EVRIVIK2201_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EVRIVIK2201_Monitor.Location = new System.Drawing.Point(3, 3);
      this.EVRIVIK2201_Monitor.Name = "EVRIVIK2201_Monitor";
      this.EVRIVIK2201_Monitor.Size = new System.Drawing.Size(723, 456);
      this.EVRIVIK2201_Monitor.TabIndex = 0;
      // 
      // EVRIVIK2201_Config
      // 
      this.EVRIVIK2201_Config.Dock = System.Windows.Forms.DockStyle.Fill;
      this.EVRIVIK2201_Config.Location = new System.Drawing.Point(3, 3);
      this.EVRIVIK2201_Config.Name = "EVRIVIK2201_Config";
      this.EVRIVIK2201_Config.Size = new System.Drawing.Size(723, 456);
      this.EVRIVIK2201_Config.TabIndex = 0;
      // 
      // EVRIVIK2201_Main_Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.Tab_Main);
      this.Name = "EVRIVIK2201_Main_Control";
      this.Size = new System.Drawing.Size(737, 488);
      this.Tab_Main.ResumeLayout(false);
      this.Tab_Monitor.ResumeLayout(false);
      this.Tab_Config.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private System.Windows.Forms.TabControl Tab_Main;
    private System.Windows.Forms.TabPage Tab_Monitor;
    private System.Windows.Forms.TabPage Tab_Config;
    private CommunicLib.Devices.EVRIVIK2201.Controls.EVRIVIK2201_Monitor_Control EVRIVIK2201_Monitor;
    private CommunicLib.Devices.EVRIVIK2201.Controls.EVRIVIK2201_Config_Control EVRIVIK2201_Config;
  }
}
