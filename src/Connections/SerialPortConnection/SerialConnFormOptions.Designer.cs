using CommunicLib.Connections.SerialPortConnection;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace CommunicLib.Connections.SerialPortConnection
{
    /// <summary>
    /// Options Dialog for Serial Port Generic
    /// </summary>
    public class SerialConnFormOptions : Form
    {
        public string PortName { get { return SConnOption.PortName; } set { SConnOption.PortName = value; } }
        public int BaudRate { get { return SConnOption.BaudRate; } set { SConnOption.BaudRate = value; } }
        public int DataBits { get { return SConnOption.DataBits; } set { SConnOption.DataBits = value; } }
        public Parity PortParity { get { return SConnOption.PortParity; } set { SConnOption.PortParity = value; } }
        public StopBits StopBits { get { return SConnOption.StopBits; } set { SConnOption.StopBits = value; } }

        public int BurstDelay { get { return SConnBurst.BurstDelay; } set { SConnBurst.BurstDelay = value; } }
        public int BurstCount { get { return SConnBurst.BurstCount; } set { SConnBurst.BurstCount = value; } }
        public byte BurstByte { get { return SConnBurst.BurstByte; } set { SConnBurst.BurstByte = value; } }

        private System.ComponentModel.IContainer components = null;
        private SConnControlSetup SConnOption;
        private SConnControlBurst SConnBurst;
        private Button btn_OK;
        private Button btn_Cancel;
        private SConnControlBurst ctrSConn1;

        public SerialConnFormOptions()
        {
            InitializeComponent();
        }
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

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


        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SerialConnFormOptions));
            this.btn_OK = new Button();
            this.btn_Cancel = new Button();
            this.SConnBurst = new SConnControlBurst();
            this.SConnOption = new SConnControlSetup();
            this.ctrSConn1 = new SConnControlBurst();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_OK.Location = new Point(213, 199);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(75, 23);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btn_Cancel.DialogResult = DialogResult.Cancel;
            this.btn_Cancel.Location = new Point(294, 199);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new Size(75, 23);
            this.btn_Cancel.TabIndex = 2;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // SConnBurst
            // 
            this.SConnBurst.Location = new Point(0, 106);
            this.SConnBurst.Name = "SConnBurst";
            this.SConnBurst.Size = new Size(380, 78);
            this.SConnBurst.TabIndex = 3;
            // 
            // SConnOption
            // 
            this.SConnOption.Location = new Point(0, 0);
            this.SConnOption.Name = "SConnOption";
            this.SConnOption.PortName = "";
            this.SConnOption.Size = new Size(380, 100);
            this.SConnOption.StopBits = StopBits.None;
            this.SConnOption.TabIndex = 0;

            // 
            // ctrSConn1
            // 
            this.ctrSConn1.Location = new Point(0, 81);
            this.ctrSConn1.Name = "ctrSConn1";
            this.ctrSConn1.Size = new Size(380, 83);
            this.ctrSConn1.TabIndex = 3;
            // 
            // SerialConnFormOptions
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new Size(381, 234);
            this.Controls.Add(this.SConnBurst);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.SConnOption);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerialConnFormOptions";
            this.Text = "SConnOptions";
            this.ResumeLayout(false);
        }
    }
}
