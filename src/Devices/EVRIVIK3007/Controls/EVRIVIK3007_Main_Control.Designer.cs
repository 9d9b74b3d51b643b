using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    public partial class EVRIVIK3007_Main_Control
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
            this.Tab_Main = new System.Windows.Forms.TabControl();
            this.Tab_Monitor = new System.Windows.Forms.TabPage();
            this.Tab_Config = new System.Windows.Forms.TabPage();
            this.Tab_Tester = new System.Windows.Forms.TabPage();
            this.EVRIVIK3007_Monitor = new CommunicLib.Devices.EVRIVIK3007.Controls.EVRIVIK3007_Monitor_Control();
            this.EVRIVIK3007_Config = new CommunicLib.Devices.EVRIVIK3007.Controls.EVRIVIK3007_Config_Control();
            this.EVRIVIK3007_Tester = new CommunicLib.Devices.EVRIVIK3007.Controls.EVRIVIK3007_Tester_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Config.SuspendLayout();
            this.Tab_Tester.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Controls.Add(this.Tab_Config);
            this.Tab_Main.Controls.Add(this.Tab_Tester);
            this.Tab_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(778, 507);
            this.Tab_Main.TabIndex = 1;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.EVRIVIK3007_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(770, 481);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // Tab_Config
            // 
            this.Tab_Config.Controls.Add(this.EVRIVIK3007_Config);
            this.Tab_Config.Location = new System.Drawing.Point(4, 22);
            this.Tab_Config.Name = "Tab_Config";
            this.Tab_Config.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Config.Size = new System.Drawing.Size(770, 481);
            this.Tab_Config.TabIndex = 1;
            this.Tab_Config.Text = "Config";
            this.Tab_Config.UseVisualStyleBackColor = true;
            // 
            // Tab_Tester
            // 
            this.Tab_Tester.Controls.Add(this.EVRIVIK3007_Tester);
            this.Tab_Tester.Location = new System.Drawing.Point(4, 22);
            this.Tab_Tester.Name = "Tab_Tester";
            this.Tab_Tester.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Tester.Size = new System.Drawing.Size(770, 481);
            this.Tab_Tester.TabIndex = 2;
            this.Tab_Tester.Text = "Tester";
            this.Tab_Tester.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK3007_Monitor
            // 
            this.EVRIVIK3007_Monitor.Buttons = false;
            this.EVRIVIK3007_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK3007_Monitor.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK3007_Monitor.Name = "EVRIVIK3007_Monitor";
            this.EVRIVIK3007_Monitor.EVRIVIK3007 = null;
            this.EVRIVIK3007_Monitor.Size = new System.Drawing.Size(764, 475);
            this.EVRIVIK3007_Monitor.TabIndex = 0;
            // 
            // EVRIVIK3007_Config
            // 
            this.EVRIVIK3007_Config.Buttons = false;
            this.EVRIVIK3007_Config.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK3007_Config.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK3007_Config.Name = "EVRIVIK3007_Config";
            this.EVRIVIK3007_Config.EVRIVIK3007 = null;
            this.EVRIVIK3007_Config.Size = new System.Drawing.Size(764, 475);
            this.EVRIVIK3007_Config.TabIndex = 0;
            // 
            // EVRIVIK3007_Tester
            // 
            this.EVRIVIK3007_Tester.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EVRIVIK3007_Tester.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK3007_Tester.Name = "EVRIVIK3007_Tester";
            this.EVRIVIK3007_Tester.Size = new System.Drawing.Size(764, 475);
            this.EVRIVIK3007_Tester.TabIndex = 0;
            // 
            // EVRIVIK3007_Main_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "EVRIVIK3007_Main_Control";
            this.Size = new System.Drawing.Size(778, 507);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Config.ResumeLayout(false);
            this.Tab_Tester.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private TabControl Tab_Main;
        private TabPage Tab_Monitor;
        private TabPage Tab_Config;
        private EVRIVIK3007_Monitor_Control EVRIVIK3007_Monitor;
        private EVRIVIK3007_Config_Control EVRIVIK3007_Config;
        private TabPage Tab_Tester;
        private EVRIVIK3007_Tester_Control EVRIVIK3007_Tester;
    }
}
