/*
 * Hosts the device's monitor, config and calibration views as three tabs and forwards settings
 * from the owner to each. Assigning the device or toggling Buttons passes the same value to all
 * three child controls, so they act on one shared device.
 */
using System.Drawing;

using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK2210;

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    public class EVRIVIK2210_Main_Control : BaseUserControl
    {
        private TabControl Tab_Main;
        private TabPage Tab_Monitor;
        private TabPage Tab_Config;
        private EVRIVIK2210_Monitor_Control EVRIVIK2210_Monitor;
        private EVRIVIK2210_Config_Control EVRIVIK2210_Config;
        private TabPage Tab_Calib;
        private EVRIVIK2210_Calib_Control EVRIVIK2210_Calib;

        /// <summary>
        /// Write-only: the device reference is kept by the child controls, not here.
        /// </summary>
        public EVRIVIK2210_Device EVRIVIK2210
        {
            set
            {
                EVRIVIK2210_Monitor.EVRIVIK2210 = value;
                EVRIVIK2210_Config.EVRIVIK2210 = value;
                EVRIVIK2210_Calib.EVRIVIK2210 = value;
            }
        }

        /// <summary>
        /// Stores the flag in the base class, then copies it down to each child view.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                EVRIVIK2210_Monitor.Buttons = value;
                EVRIVIK2210_Config.Buttons = value;
                EVRIVIK2210_Calib.Buttons = value;
            }
        }

        private System.ComponentModel.IContainer components = null;

        public EVRIVIK2210_Main_Control()
        {
            InitializeComponent();
        }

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
            this.Tab_Main = new TabControl();
            this.Tab_Monitor = new TabPage();
            this.Tab_Config = new TabPage();
            this.Tab_Calib = new TabPage();
            this.EVRIVIK2210_Monitor = new EVRIVIK2210_Monitor_Control();
            this.EVRIVIK2210_Config = new EVRIVIK2210_Config_Control();
            this.EVRIVIK2210_Calib = new EVRIVIK2210_Calib_Control();
            this.Tab_Main.SuspendLayout();
            this.Tab_Monitor.SuspendLayout();
            this.Tab_Config.SuspendLayout();
            this.Tab_Calib.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Main
            // 
            this.Tab_Main.Controls.Add(this.Tab_Monitor);
            this.Tab_Main.Controls.Add(this.Tab_Config);
            this.Tab_Main.Controls.Add(this.Tab_Calib);
            this.Tab_Main.Dock = DockStyle.Fill;
            this.Tab_Main.Location = new Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new Size(778, 426);
            this.Tab_Main.TabIndex = 0;
            // 
            // Tab_Monitor
            // 
            this.Tab_Monitor.Controls.Add(this.EVRIVIK2210_Monitor);
            this.Tab_Monitor.Location = new Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new Padding(3);
            this.Tab_Monitor.Size = new Size(770, 400);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            // 
            // Tab_Config
            // 
            this.Tab_Config.Controls.Add(this.EVRIVIK2210_Config);
            this.Tab_Config.Location = new Point(4, 22);
            this.Tab_Config.Name = "Tab_Config";
            this.Tab_Config.Padding = new Padding(3);
            this.Tab_Config.Size = new Size(770, 400);
            this.Tab_Config.TabIndex = 1;
            this.Tab_Config.Text = "Config";
            this.Tab_Config.UseVisualStyleBackColor = true;
            // 
            // Tab_Calib
            // 
            this.Tab_Calib.Controls.Add(this.EVRIVIK2210_Calib);
            this.Tab_Calib.Location = new Point(4, 22);
            this.Tab_Calib.Name = "Tab_Calib";
            this.Tab_Calib.Size = new Size(770, 400);
            this.Tab_Calib.TabIndex = 2;
            this.Tab_Calib.Text = "Calib";
            this.Tab_Calib.UseVisualStyleBackColor = true;
            // 
            // EVRIVIK2210_Monitor
            // 
            this.EVRIVIK2210_Monitor.Dock = DockStyle.Fill;
            this.EVRIVIK2210_Monitor.Location = new Point(3, 3);
            this.EVRIVIK2210_Monitor.Name = "EVRIVIK2210_Monitor";
            this.EVRIVIK2210_Monitor.Size = new Size(764, 394);
            this.EVRIVIK2210_Monitor.TabIndex = 0;
            // 
            // EVRIVIK2210_Config
            // 
            this.EVRIVIK2210_Config.Dock = DockStyle.Fill;
            this.EVRIVIK2210_Config.Location = new Point(3, 3);
            this.EVRIVIK2210_Config.Name = "EVRIVIK2210_Config";
            this.EVRIVIK2210_Config.Size = new Size(764, 394);
            this.EVRIVIK2210_Config.TabIndex = 0;
            // 
            // EVRIVIK2210_Calib
            // 
            this.EVRIVIK2210_Calib.Dock = DockStyle.Fill;
            this.EVRIVIK2210_Calib.Location = new Point(0, 0);
            this.EVRIVIK2210_Calib.Name = "EVRIVIK2210_Calib";
            this.EVRIVIK2210_Calib.Size = new Size(770, 400);
            this.EVRIVIK2210_Calib.TabIndex = 0;
            // 
            // EVRIVIK2210_Main_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "EVRIVIK2210_Main_Control";
            this.Size = new Size(778, 426);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Config.ResumeLayout(false);
            this.Tab_Calib.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
