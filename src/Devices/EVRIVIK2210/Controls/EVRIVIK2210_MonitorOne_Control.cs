/*
 * Shows the live reading of one input channel: calibrated value, range and raw converter value.
 * Each instance subscribes to the device's monitor event and keeps only data whose ID equals its
 * Channel, so eight instances can share one device.
 */
using CommunicLib.Devices.EVRIVIK2210.Data;
using System;
using System.Drawing;

using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    public class EVRIVIK2210_MonitorOne_Control : BaseUserControl, ISCT2210ChannelControl, ISCT2210Control
    {
        private int _Channel = 0;

        private EVRIVIK2210_Device _EVRIVIK2210 = null;

        private Label Lbl_Caption;
        private TextBox Txb_Value;
        private GroupBox Grb_One;
        private TextBox Txb_Range;
        private Label Lbl_Range;
        private TextBox Txb_ValueInt;
        private Label Lbl_ValueInt;

        public int Channel
        {
            get => _Channel;
            // Also replaces the designer's placeholder caption "label1" with "Value".
            set
            {
                _Channel = value;
                Grb_One.Text = $"#{value}";
                Lbl_Caption.Text = "Value";
            }
        }
        public EVRIVIK2210_Device EVRIVIK2210
        {
            get => _EVRIVIK2210;
            set
            {
                _EVRIVIK2210 = value;
                if (value != null)
                {
                    value.Event_Monitor += Handler_EVRIVIK2210_Data_AinMonitor;
                }
            }
        }

        /// <summary>
        /// The event may arrive on a non-UI thread, so the call is re-posted to the UI thread with
        /// the same arguments and returns at once; the second pass takes the else branch.
        /// </summary>
        private void Handler_EVRIVIK2210_Data_AinMonitor(int ID, EVRIVIK2210Data_AinMonitor AinMonitor)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new Delegate_EVRIVIK2210Data_AinMonitor(Handler_EVRIVIK2210_Data_AinMonitor), ID, AinMonitor);
            }
            else
            {
                // The payload holds arrays indexed by channel; Channel 2, for instance, shows
                // ValueCalib[2], Range[2] and RawAD[2].
                if (ID == Channel)
                {
                    Txb_Value.Text = AinMonitor.ValueCalib[Channel].ToString();
                    Txb_Range.Text = AinMonitor.Range[Channel].ToString();
                    Txb_ValueInt.Text = AinMonitor.RawAD[Channel].ToString();
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        public EVRIVIK2210_MonitorOne_Control()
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
            this.Lbl_Caption = new Label();
            this.Txb_Value = new TextBox();
            this.Grb_One = new GroupBox();
            this.Txb_ValueInt = new TextBox();
            this.Lbl_ValueInt = new Label();
            this.Txb_Range = new TextBox();
            this.Lbl_Range = new Label();
            this.Grb_One.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Caption
            // 
            this.Lbl_Caption.AutoSize = true;
            this.Lbl_Caption.Location = new Point(12, 24);
            this.Lbl_Caption.Name = "Lbl_Caption";
            this.Lbl_Caption.Size = new Size(35, 13);
            this.Lbl_Caption.TabIndex = 0;
            this.Lbl_Caption.Text = "label1";
            // 
            // Txb_Value
            // 
            this.Txb_Value.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txb_Value.Location = new Point(15, 40);
            this.Txb_Value.Name = "Txb_Value";
            this.Txb_Value.Size = new Size(222, 20);
            this.Txb_Value.TabIndex = 1;
            // 
            // Grb_One
            // 
            this.Grb_One.Controls.Add(this.Txb_ValueInt);
            this.Grb_One.Controls.Add(this.Lbl_ValueInt);
            this.Grb_One.Controls.Add(this.Txb_Range);
            this.Grb_One.Controls.Add(this.Lbl_Range);
            this.Grb_One.Controls.Add(this.Txb_Value);
            this.Grb_One.Controls.Add(this.Lbl_Caption);
            this.Grb_One.Dock = DockStyle.Fill;
            this.Grb_One.Location = new Point(0, 0);
            this.Grb_One.Name = "Grb_One";
            this.Grb_One.Size = new Size(256, 208);
            this.Grb_One.TabIndex = 2;
            this.Grb_One.TabStop = false;
            this.Grb_One.Text = "Channel";
            // 
            // Txb_ValueInt
            // 
            this.Txb_ValueInt.Location = new Point(129, 93);
            this.Txb_ValueInt.Name = "Txb_ValueInt";
            this.Txb_ValueInt.Size = new Size(62, 20);
            this.Txb_ValueInt.TabIndex = 1;
            // 
            // Lbl_ValueInt
            // 
            this.Lbl_ValueInt.AutoSize = true;
            this.Lbl_ValueInt.Location = new Point(126, 77);
            this.Lbl_ValueInt.Name = "Lbl_ValueInt";
            this.Lbl_ValueInt.Size = new Size(55, 13);
            this.Lbl_ValueInt.TabIndex = 0;
            this.Lbl_ValueInt.Text = "Value INT";
            // 
            // Txb_Range
            // 
            this.Txb_Range.Location = new Point(15, 93);
            this.Txb_Range.Name = "Txb_Range";
            this.Txb_Range.Size = new Size(62, 20);
            this.Txb_Range.TabIndex = 1;
            // 
            // Lbl_Range
            // 
            this.Lbl_Range.AutoSize = true;
            this.Lbl_Range.Location = new Point(12, 77);
            this.Lbl_Range.Name = "Lbl_Range";
            this.Lbl_Range.Size = new Size(39, 13);
            this.Lbl_Range.TabIndex = 0;
            this.Lbl_Range.Text = "Range";
            // 
            // EVRIVIK2210_MonitorOne_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Grb_One);
            this.Name = "EVRIVIK2210_MonitorOne_Control";
            this.Size = new Size(256, 208);
            this.Grb_One.ResumeLayout(false);
            this.Grb_One.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
