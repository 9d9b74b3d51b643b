/*
 * Shows eight single-channel monitor panels in a four-by-two grid, with a toolbar button that
 * requests a fresh reading from the device. The button starts the read on a pool thread; the
 * device then raises its monitor event, and each panel picks out its own channel. The device
 * assigned here is handed to every panel, and Buttons enables or disables the toolbar.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;

using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK2210;

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    public class EVRIVIK2210_Monitor_Control : BaseUserControl, ISCT2210Control
    {
        private EVRIVIK2210_Device _EVRIVIK2210 = null;
        private TableLayoutPanel Tlp_Main;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne0;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne1;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne2;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne3;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne4;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne5;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne6;
        private EVRIVIK2210_MonitorOne_Control EVRIVIK2210_MonitorOne7;
        private ToolStrip Tls_Monitor;
        private ToolStripButton Tsb_MonitorRead;

        public EVRIVIK2210_Device EVRIVIK2210
        {
            get => _EVRIVIK2210;
            set
            {
                // Each panel subscribes to the device itself, so this setter only needs to pass
                // the reference along.
                _EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne0.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne1.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne2.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne3.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne4.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne5.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne6.EVRIVIK2210 = value;
                EVRIVIK2210_MonitorOne7.EVRIVIK2210 = value;
            }
        }

        public override bool Buttons
        {
            get => base.Buttons;
            set 
            { 
                base.Buttons = value;
                Tls_Monitor.Enabled = value;
            }
        }

        /// <summary>
        /// Runs off the UI thread. CommStart and CommEnd bracket the toolbar, and the finally block
        /// makes CommEnd run even when the read throws.
        /// </summary>
        private void MonitorRead()
        {
            CommStart(Tls_Monitor);
            try
            {
                EVRIVIK2210.Monitor_Read();
            }
            catch (Exception ex)
            {
                // The message box is posted to the UI thread because this code runs on a pool
                // thread.
                BeginInvoke(new Action(() => MessageBox.Show(this, ex.Message)));
            }
            finally
            {
                CommEnd(Tls_Monitor);
            }
        }

        private System.ComponentModel.IContainer components = null;

        public EVRIVIK2210_Monitor_Control()
        {
            // InitializeComponent sets every panel's Channel to 0, so the real numbers 0 to 7 must
            // be assigned after it; otherwise all panels would show channel 0.
            InitializeComponent();
            
            // 모니터 순서는 연결된 채널 순서임.
            EVRIVIK2210_MonitorOne0.Channel = 0;
            EVRIVIK2210_MonitorOne1.Channel = 1;
            EVRIVIK2210_MonitorOne2.Channel = 2;
            EVRIVIK2210_MonitorOne3.Channel = 3;
            EVRIVIK2210_MonitorOne4.Channel = 4;
            EVRIVIK2210_MonitorOne5.Channel = 5;
            EVRIVIK2210_MonitorOne6.Channel = 6;
            EVRIVIK2210_MonitorOne7.Channel = 7;
        }

        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Task.Run keeps the UI responsive while the device is read.
            Task.Run(() => MonitorRead());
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2210_Monitor_Control));
            this.Tlp_Main = new TableLayoutPanel();
            this.EVRIVIK2210_MonitorOne0 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne1 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne2 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne3 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne4 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne5 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne6 = new EVRIVIK2210_MonitorOne_Control();
            this.EVRIVIK2210_MonitorOne7 = new EVRIVIK2210_MonitorOne_Control();
            this.Tls_Monitor = new ToolStrip();
            this.Tsb_MonitorRead = new ToolStripButton();
            this.Tlp_Main.SuspendLayout();
            this.Tls_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp_Main
            // 
            this.Tlp_Main.ColumnCount = 4;
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne0, 0, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne1, 1, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne2, 2, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne3, 3, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne4, 0, 1);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne5, 1, 1);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne6, 2, 1);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_MonitorOne7, 3, 1);
            this.Tlp_Main.Dock = DockStyle.Fill;
            this.Tlp_Main.Location = new Point(0, 25);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 2;
            this.Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Tlp_Main.Size = new Size(873, 497);
            this.Tlp_Main.TabIndex = 20;
            // 
            // EVRIVIK2210_MonitorOne0
            // 
            this.EVRIVIK2210_MonitorOne0.Buttons = false;
            this.EVRIVIK2210_MonitorOne0.Channel = 0;
            this.EVRIVIK2210_MonitorOne0.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne0.Location = new Point(3, 3);
            this.EVRIVIK2210_MonitorOne0.Name = "EVRIVIK2210_MonitorOne0";
            this.EVRIVIK2210_MonitorOne0.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne0.Size = new Size(212, 242);
            this.EVRIVIK2210_MonitorOne0.TabIndex = 0;
            // 
            // EVRIVIK2210_MonitorOne1
            // 
            this.EVRIVIK2210_MonitorOne1.Buttons = false;
            this.EVRIVIK2210_MonitorOne1.Channel = 0;
            this.EVRIVIK2210_MonitorOne1.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne1.Location = new Point(221, 3);
            this.EVRIVIK2210_MonitorOne1.Name = "EVRIVIK2210_MonitorOne1";
            this.EVRIVIK2210_MonitorOne1.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne1.Size = new Size(212, 242);
            this.EVRIVIK2210_MonitorOne1.TabIndex = 1;
            // 
            // EVRIVIK2210_MonitorOne2
            // 
            this.EVRIVIK2210_MonitorOne2.Buttons = false;
            this.EVRIVIK2210_MonitorOne2.Channel = 0;
            this.EVRIVIK2210_MonitorOne2.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne2.Location = new Point(439, 3);
            this.EVRIVIK2210_MonitorOne2.Name = "EVRIVIK2210_MonitorOne2";
            this.EVRIVIK2210_MonitorOne2.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne2.Size = new Size(212, 242);
            this.EVRIVIK2210_MonitorOne2.TabIndex = 2;
            // 
            // EVRIVIK2210_MonitorOne3
            // 
            this.EVRIVIK2210_MonitorOne3.Buttons = false;
            this.EVRIVIK2210_MonitorOne3.Channel = 0;
            this.EVRIVIK2210_MonitorOne3.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne3.Location = new Point(657, 3);
            this.EVRIVIK2210_MonitorOne3.Name = "EVRIVIK2210_MonitorOne3";
            this.EVRIVIK2210_MonitorOne3.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne3.Size = new Size(213, 242);
            this.EVRIVIK2210_MonitorOne3.TabIndex = 3;
            // 
            // EVRIVIK2210_MonitorOne4
            // 
            this.EVRIVIK2210_MonitorOne4.Buttons = false;
            this.EVRIVIK2210_MonitorOne4.Channel = 0;
            this.EVRIVIK2210_MonitorOne4.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne4.Location = new Point(3, 251);
            this.EVRIVIK2210_MonitorOne4.Name = "EVRIVIK2210_MonitorOne4";
            this.EVRIVIK2210_MonitorOne4.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne4.Size = new Size(212, 243);
            this.EVRIVIK2210_MonitorOne4.TabIndex = 4;
            // 
            // EVRIVIK2210_MonitorOne5
            // 
            this.EVRIVIK2210_MonitorOne5.Buttons = false;
            this.EVRIVIK2210_MonitorOne5.Channel = 0;
            this.EVRIVIK2210_MonitorOne5.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne5.Location = new Point(221, 251);
            this.EVRIVIK2210_MonitorOne5.Name = "EVRIVIK2210_MonitorOne5";
            this.EVRIVIK2210_MonitorOne5.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne5.Size = new Size(212, 243);
            this.EVRIVIK2210_MonitorOne5.TabIndex = 5;
            // 
            // EVRIVIK2210_MonitorOne6
            // 
            this.EVRIVIK2210_MonitorOne6.Buttons = false;
            this.EVRIVIK2210_MonitorOne6.Channel = 0;
            this.EVRIVIK2210_MonitorOne6.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne6.Location = new Point(439, 251);
            this.EVRIVIK2210_MonitorOne6.Name = "EVRIVIK2210_MonitorOne6";
            this.EVRIVIK2210_MonitorOne6.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne6.Size = new Size(212, 243);
            this.EVRIVIK2210_MonitorOne6.TabIndex = 6;
            // 
            // EVRIVIK2210_MonitorOne7
            // 
            this.EVRIVIK2210_MonitorOne7.Buttons = false;
            this.EVRIVIK2210_MonitorOne7.Channel = 0;
            this.EVRIVIK2210_MonitorOne7.Dock = DockStyle.Fill;
            this.EVRIVIK2210_MonitorOne7.Location = new Point(657, 251);
            this.EVRIVIK2210_MonitorOne7.Name = "EVRIVIK2210_MonitorOne7";
            this.EVRIVIK2210_MonitorOne7.EVRIVIK2210 = null;
            this.EVRIVIK2210_MonitorOne7.Size = new Size(213, 243);
            this.EVRIVIK2210_MonitorOne7.TabIndex = 7;
            // 
            // Tls_Monitor
            // 
            this.Tls_Monitor.Items.AddRange(new ToolStripItem[] {
            this.Tsb_MonitorRead});
            this.Tls_Monitor.Location = new Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new Size(873, 25);
            this.Tls_Monitor.TabIndex = 22;
            this.Tls_Monitor.Text = "toolStrip1";
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.Image = ((Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new Size(99, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new EventHandler(this.Tsb_MonitorRead_Click);
            // 
            // EVRIVIK2210_Monitor_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Main);
            this.Controls.Add(this.Tls_Monitor);
            this.Name = "EVRIVIK2210_Monitor_Control";
            this.Size = new Size(873, 522);
            this.Tlp_Main.ResumeLayout(false);
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
