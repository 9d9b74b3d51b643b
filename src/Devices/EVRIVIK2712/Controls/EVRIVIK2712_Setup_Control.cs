/*
 * Setup page for one EVRIVIK2712 device: an address box with read and write buttons, and two
 * buttons that each write a fixed work mode. Every handler calls the device held in the
 * EVRIVIK2712 property directly, so that property must be set before any button is clicked. The
 * Buttons setter enables or disables all four buttons together with the base state.
 */
using CommunicLib.Devices.EVRIVIK2712.Data;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2712.Controls
{
    /// <summary>
    /// Setup tab: device address (register 0x01) read and write, and the work mode (register
    /// 0x400). Like Btn_PrimaryRead on the monitor tab, each button runs its call on the UI thread.
    /// </summary>
    public class EVRIVIK2712_Setup_Control : BaseUserControl, ISCT2712Control
    {
        private EVRIVIK2712_Device _EVRIVIK2712;

        private GroupBox Grb_Addr;
        private Label Lbl_Addr;
        private TextBox Txb_Addr;
        private Button Btn_AddrRead;
        private Button Btn_AddrWrite;
        private GroupBox Grb_WorkMode;
        private Button Btn_WorkModeLoader;
        private Button Btn_WorkModeApplication1;

        public EVRIVIK2712_Device EVRIVIK2712
        {
            get { return _EVRIVIK2712; }
            set { _EVRIVIK2712 = value; }
        }

        /// <summary>
        /// Keeps the four device buttons in step with the base flag, so one assignment enables or
        /// blocks every device command on this page.
        /// </summary>
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                Btn_AddrRead.Enabled = value;
                Btn_AddrWrite.Enabled = value;
                Btn_WorkModeLoader.Enabled = value;
                Btn_WorkModeApplication1.Enabled = value;
            }
        }

        public EVRIVIK2712_Setup_Control() : base()
        {
            InitializeComponent();
        }

        private void Btn_AddrRead_Click(object sender, EventArgs e)
        {
            // False means success, so the box is filled only on a good read.
            if (!EVRIVIK2712.Addrees_Read())
            {
                // The shown value comes from the device's data object, cast to EVRIVIK2712Data,
                // after the read has filled it, not from a return value.
                Txb_Addr.Text = ((EVRIVIK2712Data)EVRIVIK2712.Data).PortAddr.Addr.ToString();
            }
        }

        private void Btn_AddrWrite_Click(object sender, EventArgs e)
        {
            short NewAddress;
            // Text that is not a 16-bit integer, such as "abc" or "40000", sends nothing and shows
            // no message.
            if (Int16.TryParse(Txb_Addr.Text, out NewAddress))
            {
                EVRIVIK2712.Address_Write(NewAddress);
            }
        }

        private void Btn_WorkModeLoader_Click(object sender, EventArgs e)
        {
            EVRIVIK2712.WorkModeWrite(EVRIVIK2712Data_WorkModes.Loader);
        }

        private void Btn_WorkModeApplication1_Click(object sender, EventArgs e)
        {
            EVRIVIK2712.WorkModeWrite(EVRIVIK2712Data_WorkModes.Application1);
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
            this.Grb_Addr = new GroupBox();
            this.Lbl_Addr = new Label();
            this.Txb_Addr = new TextBox();
            this.Btn_AddrRead = new Button();
            this.Btn_AddrWrite = new Button();
            this.Grb_WorkMode = new GroupBox();
            this.Btn_WorkModeLoader = new Button();
            this.Btn_WorkModeApplication1 = new Button();
            this.Grb_Addr.SuspendLayout();
            this.Grb_WorkMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_Addr
            // 
            this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
            this.Grb_Addr.Controls.Add(this.Btn_AddrRead);
            this.Grb_Addr.Controls.Add(this.Txb_Addr);
            this.Grb_Addr.Controls.Add(this.Lbl_Addr);
            this.Grb_Addr.Location = new Point(3, 3);
            this.Grb_Addr.Name = "Grb_Addr";
            this.Grb_Addr.Size = new Size(300, 54);
            this.Grb_Addr.TabIndex = 0;
            this.Grb_Addr.TabStop = false;
            this.Grb_Addr.Text = "Address";
            // 
            // Lbl_Addr
            // 
            this.Lbl_Addr.AutoSize = true;
            this.Lbl_Addr.Location = new Point(6, 22);
            this.Lbl_Addr.Name = "Lbl_Addr";
            this.Lbl_Addr.Size = new Size(45, 13);
            this.Lbl_Addr.TabIndex = 0;
            this.Lbl_Addr.Text = "Address";
            // 
            // Txb_Addr
            // 
            this.Txb_Addr.Location = new Point(70, 19);
            this.Txb_Addr.MaxLength = 5;
            this.Txb_Addr.Name = "Txb_Addr";
            this.Txb_Addr.Size = new Size(60, 20);
            this.Txb_Addr.TabIndex = 1;
            // 
            // Btn_AddrRead
            // 
            this.Btn_AddrRead.Location = new Point(140, 17);
            this.Btn_AddrRead.Name = "Btn_AddrRead";
            this.Btn_AddrRead.Size = new Size(37, 23);
            this.Btn_AddrRead.TabIndex = 2;
            this.Btn_AddrRead.Text = "R";
            this.Btn_AddrRead.UseVisualStyleBackColor = true;
            this.Btn_AddrRead.Click += new EventHandler(this.Btn_AddrRead_Click);
            // 
            // Btn_AddrWrite
            // 
            this.Btn_AddrWrite.Location = new Point(183, 17);
            this.Btn_AddrWrite.Name = "Btn_AddrWrite";
            this.Btn_AddrWrite.Size = new Size(37, 23);
            this.Btn_AddrWrite.TabIndex = 3;
            this.Btn_AddrWrite.Text = "W";
            this.Btn_AddrWrite.UseVisualStyleBackColor = true;
            this.Btn_AddrWrite.Click += new EventHandler(this.Btn_AddrWrite_Click);
            // 
            // Grb_WorkMode
            // 
            this.Grb_WorkMode.Controls.Add(this.Btn_WorkModeApplication1);
            this.Grb_WorkMode.Controls.Add(this.Btn_WorkModeLoader);
            this.Grb_WorkMode.Location = new Point(3, 63);
            this.Grb_WorkMode.Name = "Grb_WorkMode";
            this.Grb_WorkMode.Size = new Size(300, 54);
            this.Grb_WorkMode.TabIndex = 1;
            this.Grb_WorkMode.TabStop = false;
            this.Grb_WorkMode.Text = "Work mode";
            // 
            // Btn_WorkModeLoader
            // 
            this.Btn_WorkModeLoader.Location = new Point(6, 19);
            this.Btn_WorkModeLoader.Name = "Btn_WorkModeLoader";
            this.Btn_WorkModeLoader.Size = new Size(90, 23);
            this.Btn_WorkModeLoader.TabIndex = 0;
            this.Btn_WorkModeLoader.Text = "Loader";
            this.Btn_WorkModeLoader.UseVisualStyleBackColor = true;
            this.Btn_WorkModeLoader.Click += new EventHandler(this.Btn_WorkModeLoader_Click);
            // 
            // Btn_WorkModeApplication1
            // 
            this.Btn_WorkModeApplication1.Location = new Point(102, 19);
            this.Btn_WorkModeApplication1.Name = "Btn_WorkModeApplication1";
            this.Btn_WorkModeApplication1.Size = new Size(90, 23);
            this.Btn_WorkModeApplication1.TabIndex = 1;
            this.Btn_WorkModeApplication1.Text = "Application1";
            this.Btn_WorkModeApplication1.UseVisualStyleBackColor = true;
            this.Btn_WorkModeApplication1.Click += new EventHandler(this.Btn_WorkModeApplication1_Click);
            // 
            // EVRIVIK2712_Setup_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Grb_WorkMode);
            this.Controls.Add(this.Grb_Addr);
            this.Name = "EVRIVIK2712_Setup_Control";
            this.Size = new Size(699, 469);
            this.Grb_Addr.ResumeLayout(false);
            this.Grb_Addr.PerformLayout();
            this.Grb_WorkMode.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
