/*
 * Lets the user read and change the slave address stored in the device. The R button calls
 * CommAddr_Read, and the result comes back through the device's CommAddr event to
 * Handler_CommAddr, which fills the text box. The W button parses the box and calls
 * CommAddr_Write. The device must be assigned before either button is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2210.Data;

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    /// <summary>
    /// Config page: the bus address (register CommAddr) read and write.
    /// </summary>
    public class EVRIVIK2210_Config_Control : BaseUserControl, ISCT2210Control
    {
        private EVRIVIK2210_Device _EVRIVIK2210 = null;

        private GroupBox Grb_CommAddr;
        private Label Lbl_Addr;
        private TextBox Txb_Addr;
        private Button Btn_AddrRead;
        private Button Btn_AddrWrite;

        public EVRIVIK2210_Device EVRIVIK2210
        {
            get => _EVRIVIK2210;
            set
            {
                _EVRIVIK2210 = value;
                if (value != null)
                {
                    // Each non-null assignment adds the handler to that device, so the box also
                    // follows address reads started from elsewhere.
                    value.Event_CommAddr += Handler_CommAddr;
                }
            }
        }

        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Btn_AddrRead.Enabled = value;
                Btn_AddrWrite.Enabled = value;
            }
        }

        public EVRIVIK2210_Config_Control()
        {
            InitializeComponent();
        }

        private void Handler_CommAddr(EVRIVIK2210Data_Addr CommAddr)
        {
            // On a failed read the box keeps its previous text.
            if (CommAddr.GroupState == DeviceDataGroupStates.Readed)
            {
                Txb_Addr.Text = CommAddr.CommAddr.ToString();
            }
        }

        private void Btn_AddrRead_Click(object sender, EventArgs e)
        {
            EVRIVIK2210.CommAddr_Read();
        }

        private void Btn_AddrWrite_Click(object sender, EventArgs e)
        {
            byte NewCommAddr;
            // Byte.TryParse accepts only 0 to 255. Text such as 300 or 1a sends nothing and shows
            // no message.
            if (Byte.TryParse(Txb_Addr.Text, out NewCommAddr))
            {
                EVRIVIK2210.CommAddr_Write(NewCommAddr);
            }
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
            this.Grb_CommAddr = new GroupBox();
            this.Lbl_Addr = new Label();
            this.Txb_Addr = new TextBox();
            this.Btn_AddrRead = new Button();
            this.Btn_AddrWrite = new Button();
            this.Grb_CommAddr.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grb_CommAddr
            // 
            this.Grb_CommAddr.Controls.Add(this.Btn_AddrWrite);
            this.Grb_CommAddr.Controls.Add(this.Btn_AddrRead);
            this.Grb_CommAddr.Controls.Add(this.Txb_Addr);
            this.Grb_CommAddr.Controls.Add(this.Lbl_Addr);
            this.Grb_CommAddr.Location = new Point(3, 3);
            this.Grb_CommAddr.Name = "Grb_CommAddr";
            this.Grb_CommAddr.Size = new Size(300, 54);
            this.Grb_CommAddr.TabIndex = 0;
            this.Grb_CommAddr.TabStop = false;
            this.Grb_CommAddr.Text = "Comm Addr";
            // 
            // Lbl_Addr
            // 
            this.Lbl_Addr.AutoSize = true;
            this.Lbl_Addr.Location = new Point(6, 22);
            this.Lbl_Addr.Name = "Lbl_Addr";
            this.Lbl_Addr.Size = new Size(58, 13);
            this.Lbl_Addr.TabIndex = 0;
            this.Lbl_Addr.Text = "CommAddr";
            // 
            // Txb_Addr
            // 
            this.Txb_Addr.Location = new Point(70, 19);
            this.Txb_Addr.MaxLength = 3;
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
            // EVRIVIK2210_Config_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Grb_CommAddr);
            this.Name = "EVRIVIK2210_Config_Control";
            this.Size = new Size(778, 400);
            this.Grb_CommAddr.ResumeLayout(false);
            this.Grb_CommAddr.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
