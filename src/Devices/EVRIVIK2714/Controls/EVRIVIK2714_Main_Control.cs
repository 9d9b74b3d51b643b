/*
 * Presents the device as a panel with three tabs (monitor, configuration and calibration), each
 * filled by its own child control. The setters here pass the same device and button state on to
 * all three children. They use the child fields, so they only work after the constructor has run
 * InitializeComponent.
 */
namespace CommunicLib.Devices.EVRIVIK2714.Controls
{
    using System.Windows.Forms;

    /// <summary>Panel de control + monitoreo para el EVRIVIK2714.</summary>
    public class EVRIVIK2714_Main_Control : BaseUserControl
    {
        private System.ComponentModel.IContainer components = null;
        private TabControl Tab_Main;
        private TabPage Tab_Monitor;
        private TabPage Tab_Config;
        private TabPage Tab_Calib;
        private EVRIVIK2714_Monitor_Control EVRIVIK2714_Monitor;
        private EVRIVIK2714_Config_Control EVRIVIK2714_Config;
        private EVRIVIK2714_Calib_Control EVRIVIK2714_Calib;

        /// <summary>
        /// Asigna el dispositivo a la UC de cada tab que lo usa.
        /// </summary>
        public EVRIVIK2714_Device EVRIVIK2714
        {
            // Write-only: the device cannot be read back from this control, only from the
            // children.
            set
            {
                this.EVRIVIK2714_Monitor.EVRIVIK2714 = value;
                this.EVRIVIK2714_Config.EVRIVIK2714 = value;
                this.EVRIVIK2714_Calib.EVRIVIK2714 = value;
            }
        }

        public override bool Buttons {
            get => base.Buttons;
            set
            {
                // The base is set first, then each child, so the panel and its tabs end up with
                // the same value.
                base.Buttons = value;
                this.EVRIVIK2714_Monitor.Buttons = value;
                this.EVRIVIK2714_Config.Buttons = value;
                this.EVRIVIK2714_Calib.Buttons = value;
            }
        }

        public EVRIVIK2714_Main_Control()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended while the children are added and sized, then resumed. Each child
        /// fills a page of 766x475, leaving 760x469 inside the 3-pixel padding.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tab_Main = new TabControl();
            this.Tab_Monitor = new TabPage();
            this.EVRIVIK2714_Monitor = new EVRIVIK2714_Monitor_Control();
            this.Tab_Config = new TabPage();
            this.EVRIVIK2714_Config = new EVRIVIK2714_Config_Control();
            this.Tab_Calib = new TabPage();
            this.EVRIVIK2714_Calib = new EVRIVIK2714_Calib_Control();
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
            this.Tab_Main.Location = new System.Drawing.Point(0, 0);
            this.Tab_Main.Name = "Tab_Main";
            this.Tab_Main.SelectedIndex = 0;
            this.Tab_Main.Size = new System.Drawing.Size(774, 501);
            this.Tab_Main.TabIndex = 0;
            //
            // Tab_Monitor
            //
            this.Tab_Monitor.Controls.Add(this.EVRIVIK2714_Monitor);
            this.Tab_Monitor.Location = new System.Drawing.Point(4, 22);
            this.Tab_Monitor.Name = "Tab_Monitor";
            this.Tab_Monitor.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Monitor.Size = new System.Drawing.Size(766, 475);
            this.Tab_Monitor.TabIndex = 0;
            this.Tab_Monitor.Text = "Monitor";
            this.Tab_Monitor.UseVisualStyleBackColor = true;
            //
            // EVRIVIK2714_Monitor
            //
            this.EVRIVIK2714_Monitor.Dock = DockStyle.Fill;
            this.EVRIVIK2714_Monitor.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2714_Monitor.Name = "EVRIVIK2714_Monitor";
            this.EVRIVIK2714_Monitor.Size = new System.Drawing.Size(760, 469);
            this.EVRIVIK2714_Monitor.TabIndex = 0;
            //
            // Tab_Config
            //
            this.Tab_Config.Controls.Add(this.EVRIVIK2714_Config);
            this.Tab_Config.Location = new System.Drawing.Point(4, 22);
            this.Tab_Config.Name = "Tab_Config";
            this.Tab_Config.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Config.Size = new System.Drawing.Size(766, 475);
            this.Tab_Config.TabIndex = 1;
            this.Tab_Config.Text = "Config";
            this.Tab_Config.UseVisualStyleBackColor = true;
            //
            // EVRIVIK2714_Config
            //
            this.EVRIVIK2714_Config.Dock = DockStyle.Fill;
            this.EVRIVIK2714_Config.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2714_Config.Name = "EVRIVIK2714_Config";
            this.EVRIVIK2714_Config.Size = new System.Drawing.Size(760, 469);
            this.EVRIVIK2714_Config.TabIndex = 0;
            //
            // Tab_Calib
            //
            this.Tab_Calib.Controls.Add(this.EVRIVIK2714_Calib);
            this.Tab_Calib.Location = new System.Drawing.Point(4, 22);
            this.Tab_Calib.Name = "Tab_Calib";
            this.Tab_Calib.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_Calib.Size = new System.Drawing.Size(766, 475);
            this.Tab_Calib.TabIndex = 2;
            this.Tab_Calib.Text = "Calib";
            this.Tab_Calib.UseVisualStyleBackColor = true;
            //
            // EVRIVIK2714_Calib
            //
            this.EVRIVIK2714_Calib.Dock = DockStyle.Fill;
            this.EVRIVIK2714_Calib.Location = new System.Drawing.Point(3, 3);
            this.EVRIVIK2714_Calib.Name = "EVRIVIK2714_Calib";
            this.EVRIVIK2714_Calib.Size = new System.Drawing.Size(760, 469);
            this.EVRIVIK2714_Calib.TabIndex = 0;
            //
            // EVRIVIK2714_Main_Control
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tab_Main);
            this.Name = "EVRIVIK2714_Main_Control";
            this.Size = new System.Drawing.Size(774, 501);
            this.Tab_Main.ResumeLayout(false);
            this.Tab_Monitor.ResumeLayout(false);
            this.Tab_Config.ResumeLayout(false);
            this.Tab_Calib.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
