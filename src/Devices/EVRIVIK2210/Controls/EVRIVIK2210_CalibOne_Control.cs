/*
 * Displays the two calibration values, K and Q, for one channel of a device, inside a group box
 * titled with the channel number. Once a device is assigned, its K and Q events fill the matching
 * text box, but only for events whose ID equals Channel, so several such controls can share one
 * device.
 */
using System.Drawing;

using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK2210.Data;

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    public class EVRIVIK2210_CalibOne_Control : BaseUserControl, ISCT2210ChannelControl, ISCT2210Control
    {
        private int _Channel = 0;

        private EVRIVIK2210_Device _EVRIVIK2210 = null;
        private GroupBox Grb_CalibOne;
        private TextBox Txb_CalibK;
        private Label Lbl_CalibK;
        private TextBox Txb_CalibQ;
        private Label Lbl_CalibQ;

        public int Channel
        {
            get => _Channel;
            // Retitles the group box, e.g. Channel 3 shows "#3"; the designer's "Channel" title
            // stays until this is set.
            set
            {
                _Channel = value;
                Grb_CalibOne.Text = $"#{value}";
            }
        }
        public EVRIVIK2210_Device EVRIVIK2210
        {
            get => _EVRIVIK2210;
            // Handlers are attached only for a non-null device; a null value just clears the
            // field.
            set
            {
                _EVRIVIK2210 = value;
                if (value != null)
                {
                    EVRIVIK2210.Event_CalibK += Handler_EVRIVIK2210_Data_CalibK;
                    EVRIVIK2210.Event_CalibQ += Handler_EVRIVIK2210_Data_CalibQ;
                }
            }
        }

        /// <summary>
        /// Every instance receives every K event, so a control with Channel 3 ignores an event with
        /// ID 1.
        /// </summary>
        private void Handler_EVRIVIK2210_Data_CalibK(int ID, EVRIVIK2210Data_CalibOne CalibOne)
        {
            if (ID == Channel)
            {
                Txb_CalibK.Text = CalibOne.Value.ToString();
            }
        }
        private void Handler_EVRIVIK2210_Data_CalibQ(int ID, EVRIVIK2210Data_CalibOne CalibOne)
        {
            if (ID == Channel)
            {
                Txb_CalibQ.Text = CalibOne.Value.ToString();
            }
        }

        private System.ComponentModel.IContainer components = null;

        public EVRIVIK2210_CalibOne_Control()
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
            this.Grb_CalibOne = new GroupBox();
            this.Lbl_CalibK = new Label();
            this.Txb_CalibK = new TextBox();
            this.Lbl_CalibQ = new Label();
            this.Txb_CalibQ = new TextBox();
            this.Grb_CalibOne.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_CalibOne
            // 
            this.Grb_CalibOne.Controls.Add(this.Txb_CalibQ);
            this.Grb_CalibOne.Controls.Add(this.Lbl_CalibQ);
            this.Grb_CalibOne.Controls.Add(this.Txb_CalibK);
            this.Grb_CalibOne.Controls.Add(this.Lbl_CalibK);
            this.Grb_CalibOne.Dock = DockStyle.Fill;
            this.Grb_CalibOne.Location = new Point(0, 0);
            this.Grb_CalibOne.Name = "Grb_CalibOne";
            this.Grb_CalibOne.Size = new Size(397, 383);
            this.Grb_CalibOne.TabIndex = 0;
            this.Grb_CalibOne.TabStop = false;
            this.Grb_CalibOne.Text = "Channel";
            // 
            // Lbl_CalibK
            // 
            this.Lbl_CalibK.AutoSize = true;
            this.Lbl_CalibK.Location = new Point(18, 28);
            this.Lbl_CalibK.Name = "Lbl_CalibK";
            this.Lbl_CalibK.Size = new Size(40, 13);
            this.Lbl_CalibK.TabIndex = 0;
            this.Lbl_CalibK.Text = "Calib K";
            // 
            // Txb_CalibK
            // 
            this.Txb_CalibK.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txb_CalibK.Location = new Point(21, 44);
            this.Txb_CalibK.Name = "Txb_CalibK";
            this.Txb_CalibK.Size = new Size(355, 20);
            this.Txb_CalibK.TabIndex = 1;
            // 
            // Lbl_CalibQ
            // 
            this.Lbl_CalibQ.AutoSize = true;
            this.Lbl_CalibQ.Location = new Point(18, 73);
            this.Lbl_CalibQ.Name = "Lbl_CalibQ";
            this.Lbl_CalibQ.Size = new Size(41, 13);
            this.Lbl_CalibQ.TabIndex = 0;
            this.Lbl_CalibQ.Text = "Calib Q";
            // 
            // Txb_CalibQ
            // 
            this.Txb_CalibQ.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.Txb_CalibQ.Location = new Point(21, 89);
            this.Txb_CalibQ.Name = "Txb_CalibQ";
            this.Txb_CalibQ.Size = new Size(355, 20);
            this.Txb_CalibQ.TabIndex = 1;
            // 
            // EVRIVIK2210_CalibOne_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Grb_CalibOne);
            this.Name = "EVRIVIK2210_CalibOne_Control";
            this.Size = new Size(397, 383);
            this.Grb_CalibOne.ResumeLayout(false);
            this.Grb_CalibOne.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
