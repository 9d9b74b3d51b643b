/*
 * A WinForms control that reads and writes a device's communication address and serial speed
 * through the EVRIVIK3105_Device assigned to it. Setup Read calls the device's read methods and
 * copies the results from its EVRIVIK3105Data into the text box and combo box. The two W buttons
 * send the current UI values back through the write methods.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CommunicLib.Connections.SerialPortConnection;
using CommunicLib.Devices.EVRIVIK3105.Controls;
using CommunicLib.Devices.EVRIVIK3105.Data;

namespace CommunicLib.Devices.EVRIVIK3105.Controls
{
    public class EVRIVIK3105_Config_Control : BaseUserControl, ISCT3105Control
    {
        /// <summary>
        /// Backing field for the EVRIVIK3105 property; every click handler dereferences it, so it
        /// must be set before any button is used.
        /// </summary>
        private EVRIVIK3105_Device _EVRIVIK3105;

        private System.Windows.Forms.GroupBox Grb_Addr;
        private System.Windows.Forms.PictureBox Pic_CommAddr;
        private System.Windows.Forms.Button Btn_BaudrateWrite;
        private System.Windows.Forms.ComboBox Cmb_CommSpeed;
        private System.Windows.Forms.Label Lbl_Baudrate;
        private System.Windows.Forms.Label Lbl_Addr;
        private System.Windows.Forms.Button Btn_AddrWrite;
        private System.Windows.Forms.TextBox Txb_Addr;
        private System.Windows.Forms.PictureBox Pic_Baudrate;
        private System.Windows.Forms.ToolStrip Tls_Setup;
        private System.Windows.Forms.ToolStripButton Tsb_SetupRead;

        private System.ComponentModel.IContainer components = null;

        #region Properies

        public EVRIVIK3105_Device EVRIVIK3105
        {
            get { return _EVRIVIK3105; }
            set { _EVRIVIK3105 = value; }
        }

        /// <summary>
        /// Besides the base state, this also enables or disables the toolbar and both write
        /// buttons, so all device calls are switched together.
        /// </summary>
        public override bool Buttons {
            get { return base.Buttons; }
            set {
                base.Buttons = value;

                Tls_Setup.Enabled = value;
                Btn_AddrWrite.Enabled = value;
                Btn_BaudrateWrite.Enabled = value;
            }
        }

        #endregion

        public EVRIVIK3105_Config_Control() {
            this.InitializeComponent();

            // ValueMember and DisplayMember are set before DataSource so the binding uses them at
            // once; SelectedValue then yields the SerialPortConn_Speeds key while the list shows
            // the text.
            this.Cmb_CommSpeed.ValueMember = "Key";
            this.Cmb_CommSpeed.DisplayMember = "Value";
            this.Cmb_CommSpeed.DataSource = new KeyValuePair<SerialPortConn_Speeds, string>[]
            {
                new KeyValuePair<SerialPortConn_Speeds, string>(SerialPortConn_Speeds.Unknown, "Unknown"),
                new KeyValuePair<SerialPortConn_Speeds, string>(SerialPortConn_Speeds.Speed9600, "9600 Bd"),
                new KeyValuePair<SerialPortConn_Speeds, string>(SerialPortConn_Speeds.Speed19200, "19200 Bd"),
            }; ;
            this.Cmb_CommSpeed.SelectedValue = SerialPortConn_Speeds.Unknown;
        }

        private void Tsb_SetupRead_Click(object sender, EventArgs e) {
            // Each field is refreshed only when its read call returns false, taking the value from
            // the device's Data cast to EVRIVIK3105Data.
            if(!this.EVRIVIK3105.CommAddr_Read())
            {
                this.Txb_Addr.Text = ((EVRIVIK3105Data)this._EVRIVIK3105.Data).PortCommAddr.Addr.ToString();
            }
            if(!this.EVRIVIK3105.CommSpeed_Read())
            {
                this.Cmb_CommSpeed.SelectedValue = ((EVRIVIK3105Data)this._EVRIVIK3105.Data).PortCommSpeed.SpeedID; ;
            }
        }

        private void Btn_AddrWrite_Click(object sender, EventArgs e) {
            // Convert.ToUInt16 throws on empty or non-numeric text and on values above 65535, such
            // as 70000, which the five-character limit still allows.
            this.EVRIVIK3105.CommAddr_Write(Convert.ToUInt16(this.Txb_Addr.Text));
        }

        private void Btn_BaudrateWrite_Click(object sender, EventArgs e) {
            // SelectedValue is the enum key of the chosen pair, so Unknown is sent if nothing else
            // was picked.
            SerialPortConn_Speeds commSpeed = (SerialPortConn_Speeds)this.Cmb_CommSpeed.SelectedValue;
            if (!this.EVRIVIK3105.CommSpeed_Write(commSpeed))
            {
            } 
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK3105_Config_Control));
            this.Grb_Addr = new System.Windows.Forms.GroupBox();
            this.Btn_BaudrateWrite = new System.Windows.Forms.Button();
            this.Cmb_CommSpeed = new System.Windows.Forms.ComboBox();
            this.Lbl_Baudrate = new System.Windows.Forms.Label();
            this.Lbl_Addr = new System.Windows.Forms.Label();
            this.Btn_AddrWrite = new System.Windows.Forms.Button();
            this.Txb_Addr = new System.Windows.Forms.TextBox();
            this.Tls_Setup = new System.Windows.Forms.ToolStrip();
            this.Pic_Baudrate = new System.Windows.Forms.PictureBox();
            this.Pic_CommAddr = new System.Windows.Forms.PictureBox();
            this.Tsb_SetupRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_Addr.SuspendLayout();
            this.Tls_Setup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Baudrate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_CommAddr)).BeginInit();
            this.SuspendLayout();
            // 
            // Grb_Addr
            // 
            this.Grb_Addr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grb_Addr.Controls.Add(this.Pic_Baudrate);
            this.Grb_Addr.Controls.Add(this.Pic_CommAddr);
            this.Grb_Addr.Controls.Add(this.Btn_BaudrateWrite);
            this.Grb_Addr.Controls.Add(this.Cmb_CommSpeed);
            this.Grb_Addr.Controls.Add(this.Lbl_Baudrate);
            this.Grb_Addr.Controls.Add(this.Lbl_Addr);
            this.Grb_Addr.Controls.Add(this.Btn_AddrWrite);
            this.Grb_Addr.Controls.Add(this.Txb_Addr);
            this.Grb_Addr.Location = new System.Drawing.Point(3, 28);
            this.Grb_Addr.Name = "Grb_Addr";
            this.Grb_Addr.Size = new System.Drawing.Size(399, 84);
            this.Grb_Addr.TabIndex = 23;
            this.Grb_Addr.TabStop = false;
            this.Grb_Addr.Text = "Communication";
            // 
            // Btn_BaudrateWrite
            // 
            this.Btn_BaudrateWrite.Location = new System.Drawing.Point(186, 48);
            this.Btn_BaudrateWrite.Name = "Btn_BaudrateWrite";
            this.Btn_BaudrateWrite.Size = new System.Drawing.Size(37, 23);
            this.Btn_BaudrateWrite.TabIndex = 24;
            this.Btn_BaudrateWrite.Text = "W";
            this.Btn_BaudrateWrite.UseVisualStyleBackColor = true;
            this.Btn_BaudrateWrite.Click += new System.EventHandler(this.Btn_BaudrateWrite_Click);
            // 
            // Cmb_CommSpeed
            // 
            this.Cmb_CommSpeed.FormattingEnabled = true;
            this.Cmb_CommSpeed.Location = new System.Drawing.Point(84, 50);
            this.Cmb_CommSpeed.Name = "Cmb_CommSpeed";
            this.Cmb_CommSpeed.Size = new System.Drawing.Size(96, 21);
            this.Cmb_CommSpeed.TabIndex = 23;
            // 
            // Lbl_Baudrate
            // 
            this.Lbl_Baudrate.AutoSize = true;
            this.Lbl_Baudrate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Baudrate.Location = new System.Drawing.Point(11, 53);
            this.Lbl_Baudrate.Name = "Lbl_Baudrate";
            this.Lbl_Baudrate.Size = new System.Drawing.Size(67, 13);
            this.Lbl_Baudrate.TabIndex = 22;
            this.Lbl_Baudrate.Text = "CommSpeed";
            // 
            // Lbl_Addr
            // 
            this.Lbl_Addr.AutoSize = true;
            this.Lbl_Addr.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Addr.Location = new System.Drawing.Point(11, 22);
            this.Lbl_Addr.Name = "Lbl_Addr";
            this.Lbl_Addr.Size = new System.Drawing.Size(58, 13);
            this.Lbl_Addr.TabIndex = 8;
            this.Lbl_Addr.Text = "CommAddr";
            // 
            // Btn_AddrWrite
            // 
            this.Btn_AddrWrite.Location = new System.Drawing.Point(186, 19);
            this.Btn_AddrWrite.Name = "Btn_AddrWrite";
            this.Btn_AddrWrite.Size = new System.Drawing.Size(37, 23);
            this.Btn_AddrWrite.TabIndex = 21;
            this.Btn_AddrWrite.Text = "W";
            this.Btn_AddrWrite.UseVisualStyleBackColor = true;
            this.Btn_AddrWrite.Click += new System.EventHandler(this.Btn_AddrWrite_Click);
            // 
            // Txb_Addr
            // 
            this.Txb_Addr.Location = new System.Drawing.Point(84, 19);
            this.Txb_Addr.MaxLength = 5;
            this.Txb_Addr.Name = "Txb_Addr";
            this.Txb_Addr.Size = new System.Drawing.Size(60, 20);
            this.Txb_Addr.TabIndex = 7;
            // 
            // Tls_Setup
            // 
            this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SetupRead});
            this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
            this.Tls_Setup.Name = "Tls_Setup";
            this.Tls_Setup.Size = new System.Drawing.Size(405, 25);
            this.Tls_Setup.TabIndex = 24;
            this.Tls_Setup.Text = "toolStrip1";
            // 
            // Pic_Baudrate
            // 
            this.Pic_Baudrate.Location = new System.Drawing.Point(229, 47);
            this.Pic_Baudrate.Name = "Pic_Baudrate";
            this.Pic_Baudrate.Size = new System.Drawing.Size(24, 24);
            this.Pic_Baudrate.TabIndex = 26;
            this.Pic_Baudrate.TabStop = false;
            // 
            // Pic_CommAddr
            // 
            this.Pic_CommAddr.Location = new System.Drawing.Point(229, 19);
            this.Pic_CommAddr.Name = "Pic_CommAddr";
            this.Pic_CommAddr.Size = new System.Drawing.Size(24, 24);
            this.Pic_CommAddr.TabIndex = 25;
            this.Pic_CommAddr.TabStop = false;
            // 
            // Tsb_SetupRead
            // 
            this.Tsb_SetupRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_SetupRead.Image")));
            this.Tsb_SetupRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_SetupRead.Name = "Tsb_SetupRead";
            this.Tsb_SetupRead.Size = new System.Drawing.Size(86, 22);
            this.Tsb_SetupRead.Text = "Setup Read";
            this.Tsb_SetupRead.Click += new System.EventHandler(this.Tsb_SetupRead_Click);
            // 
            // EVRIVIK3105_Config_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tls_Setup);
            this.Controls.Add(this.Grb_Addr);
            this.Name = "EVRIVIK3105_Config_Control";
            this.Size = new System.Drawing.Size(405, 400);
            this.Grb_Addr.ResumeLayout(false);
            this.Grb_Addr.PerformLayout();
            this.Tls_Setup.ResumeLayout(false);
            this.Tls_Setup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Baudrate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_CommAddr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
