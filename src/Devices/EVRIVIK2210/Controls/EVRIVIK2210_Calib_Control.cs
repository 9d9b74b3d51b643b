/*
 * Shows the calibration coefficients of an eight-channel device as eight tiles and reads them all
 * on request. Setting EVRIVIK2210 hands the same device object to every tile. The constructor
 * numbers the tiles 0 to 7 to match their grid cells: row 0 holds 0 to 3 and row 1 holds 4 to 7.
 * The tool-strip button calls Calib_Read for each channel in turn on the UI thread, and the device
 * raises its K and Q events during each read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    /// <summary>
    /// Calib page: eight EVRIVIK2210_CalibOne_Control tiles in a 4 x 2 grid, as on the monitor
    /// page. The read runs on the UI thread, because the tiles update their boxes directly from
    /// the device events.
    /// </summary>
    public class EVRIVIK2210_Calib_Control : BaseUserControl, ISCT2210Control
    {
        private EVRIVIK2210_Device _EVRIVIK2210 = null;
        private TableLayoutPanel Tlp_Main;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne0;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne1;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne2;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne3;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne4;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne5;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne6;
        private EVRIVIK2210_CalibOne_Control EVRIVIK2210_CalibOne7;
        private ToolStrip Tls_Calib;
        private ToolStripButton Tsb_CalibRead;

        public EVRIVIK2210_Device EVRIVIK2210
        {
            get => _EVRIVIK2210;
            set
            {
                // Every tile receives the same instance. The read loop uses this property without
                // a null check, so a device must be set before Calib Read is clicked.
                _EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne0.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne1.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne2.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne3.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne4.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne5.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne6.EVRIVIK2210 = value;
                EVRIVIK2210_CalibOne7.EVRIVIK2210 = value;
            }
        }

        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                // Disabling the whole tool strip is what blocks Calib Read while buttons are off.
                Tls_Calib.Enabled = value;
            }
        }

        public EVRIVIK2210_Calib_Control()
        {
            InitializeComponent();

            // Channel numbers must match the grid cells set in InitializeComponent: tile n sits at
            // column n % 4, row n / 4.
            EVRIVIK2210_CalibOne0.Channel = 0;
            EVRIVIK2210_CalibOne1.Channel = 1;
            EVRIVIK2210_CalibOne2.Channel = 2;
            EVRIVIK2210_CalibOne3.Channel = 3;
            EVRIVIK2210_CalibOne4.Channel = 4;
            EVRIVIK2210_CalibOne5.Channel = 5;
            EVRIVIK2210_CalibOne6.Channel = 6;
            EVRIVIK2210_CalibOne7.Channel = 7;
        }

        private void CalibRead()
        {
            // CommStart and CommEnd receive the tool strip and bracket the whole loop. The loop
            // makes sixteen register reads, one K and one Q per channel.
            CommStart(Tls_Calib);
            for (int ch = 0; ch < EVRIVIK2210_Device.ChannelCount; ch++)
            {
                // The result is ignored here; failures show only through the group states
                // delivered with the device's events.
                EVRIVIK2210.Calib_Read(ch);
            }
            CommEnd(Tls_Calib);
        }

        private void Tsb_CalibRead_Click(object sender, EventArgs e)
        {
            CalibRead();
        }

        private System.ComponentModel.IContainer components = null;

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
            this.Tlp_Main = new TableLayoutPanel();
            this.EVRIVIK2210_CalibOne0 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne1 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne2 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne3 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne4 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne5 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne6 = new EVRIVIK2210_CalibOne_Control();
            this.EVRIVIK2210_CalibOne7 = new EVRIVIK2210_CalibOne_Control();
            this.Tls_Calib = new ToolStrip();
            this.Tsb_CalibRead = new ToolStripButton();
            this.Tlp_Main.SuspendLayout();
            this.Tls_Calib.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tlp_Main
            // 
            this.Tlp_Main.ColumnCount = 4;
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne0, 0, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne1, 1, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne2, 2, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne3, 3, 0);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne4, 0, 1);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne5, 1, 1);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne6, 2, 1);
            this.Tlp_Main.Controls.Add(this.EVRIVIK2210_CalibOne7, 3, 1);
            this.Tlp_Main.Dock = DockStyle.Fill;
            this.Tlp_Main.Location = new Point(0, 25);
            this.Tlp_Main.Name = "Tlp_Main";
            this.Tlp_Main.RowCount = 2;
            this.Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Tlp_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            this.Tlp_Main.Size = new Size(778, 375);
            this.Tlp_Main.TabIndex = 1;
            this.EVRIVIK2210_CalibOne0.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne0.Name = "EVRIVIK2210_CalibOne0";
            this.EVRIVIK2210_CalibOne1.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne1.Name = "EVRIVIK2210_CalibOne1";
            this.EVRIVIK2210_CalibOne2.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne2.Name = "EVRIVIK2210_CalibOne2";
            this.EVRIVIK2210_CalibOne3.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne3.Name = "EVRIVIK2210_CalibOne3";
            this.EVRIVIK2210_CalibOne4.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne4.Name = "EVRIVIK2210_CalibOne4";
            this.EVRIVIK2210_CalibOne5.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne5.Name = "EVRIVIK2210_CalibOne5";
            this.EVRIVIK2210_CalibOne6.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne6.Name = "EVRIVIK2210_CalibOne6";
            this.EVRIVIK2210_CalibOne7.Dock = DockStyle.Fill;
            this.EVRIVIK2210_CalibOne7.Name = "EVRIVIK2210_CalibOne7";
            // 
            // Tls_Calib
            // 
            this.Tls_Calib.Items.AddRange(new ToolStripItem[] { this.Tsb_CalibRead });
            this.Tls_Calib.Location = new Point(0, 0);
            this.Tls_Calib.Name = "Tls_Calib";
            this.Tls_Calib.Size = new Size(778, 25);
            this.Tls_Calib.TabIndex = 0;
            // 
            // Tsb_CalibRead
            // 
            this.Tsb_CalibRead.Name = "Tsb_CalibRead";
            this.Tsb_CalibRead.Size = new Size(70, 22);
            this.Tsb_CalibRead.Text = "Calib Read";
            this.Tsb_CalibRead.Click += new EventHandler(this.Tsb_CalibRead_Click);
            // 
            // EVRIVIK2210_Calib_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_Main);
            this.Controls.Add(this.Tls_Calib);
            this.Name = "EVRIVIK2210_Calib_Control";
            this.Size = new Size(778, 400);
            this.Tlp_Main.ResumeLayout(false);
            this.Tls_Calib.ResumeLayout(false);
            this.Tls_Calib.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
