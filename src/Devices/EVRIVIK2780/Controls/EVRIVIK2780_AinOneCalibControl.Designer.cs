using System;
using System.Collections.Generic;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    partial class EVRIVIK2780_AinOneCalibControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
		    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2780_AinOneCalibControl));
            this.Tls_Calib = new System.Windows.Forms.ToolStrip();
            this.Tscb_Channel = new System.Windows.Forms.ToolStripComboBox();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.Tsb_CalibRead = new System.Windows.Forms.ToolStripButton();
            this.Grb_CalibConst = new System.Windows.Forms.GroupBox();
            this.Txb_ChannelCalibF = new System.Windows.Forms.TextBox();
            this.Lbl_ChannelCalibF = new System.Windows.Forms.Label();
            this.Txb_ChannelCalibQ = new System.Windows.Forms.TextBox();
            this.Txb_ChannelCalibK = new System.Windows.Forms.TextBox();
            this.Lbl_ChannelCalibQ = new System.Windows.Forms.Label();
            this.Lbl_ChannelCalibK = new System.Windows.Forms.Label();
            this.InputOne = new CommunicLib.Devices.EVRIVIK2780.Controls.EVRIVIK2780_AinOneControl();
            this.Tls_Calib.SuspendLayout();
            this.Grb_CalibConst.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Calib
            // 
            this.Tls_Calib.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.Tscb_Channel,
            this.Tsb_MonitorRead,
            this.Tsb_CalibRead});
            this.Tls_Calib.Location = new System.Drawing.Point(0, 0);
            this.Tls_Calib.Name = "Tls_Calib";
            this.Tls_Calib.Size = new System.Drawing.Size(743, 25);
            this.Tls_Calib.TabIndex = 0;
            this.Tls_Calib.Text = "toolStrip1";
            // 
            // Tscb_Channel
            // 
            this.Tscb_Channel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Tscb_Channel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.Tscb_Channel.Name = "Tscb_Channel";
            this.Tscb_Channel.Size = new System.Drawing.Size(121, 25);
            this.Tscb_Channel.SelectedIndexChanged += new System.EventHandler(this.Tscb_Channel_SelectedIndexChanged);
            // 
            // Tsb_MonitorRead
            // 
            this.Tsb_MonitorRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_MonitorRead.Image")));
            this.Tsb_MonitorRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_MonitorRead.Name = "Tsb_MonitorRead";
            this.Tsb_MonitorRead.Size = new System.Drawing.Size(99, 22);
            this.Tsb_MonitorRead.Text = "Monitor Read";
            this.Tsb_MonitorRead.Click += new System.EventHandler(this.Tsb_MonitorRead_Click);
            // 
            // Tsb_CalibRead
            // 
            this.Tsb_CalibRead.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_CalibRead.Image")));
            this.Tsb_CalibRead.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_CalibRead.Name = "Tsb_CalibRead";
            this.Tsb_CalibRead.Size = new System.Drawing.Size(83, 22);
            this.Tsb_CalibRead.Text = "Calib Read";
            this.Tsb_CalibRead.Click += new System.EventHandler(this.Tsb_CalibRead_Click);
            // 
            // Grb_CalibConst
            // 
            this.Grb_CalibConst.Controls.Add(this.Txb_ChannelCalibF);
            this.Grb_CalibConst.Controls.Add(this.Lbl_ChannelCalibF);
            this.Grb_CalibConst.Controls.Add(this.Txb_ChannelCalibQ);
            this.Grb_CalibConst.Controls.Add(this.Txb_ChannelCalibK);
            this.Grb_CalibConst.Controls.Add(this.Lbl_ChannelCalibQ);
            this.Grb_CalibConst.Controls.Add(this.Lbl_ChannelCalibK);
            this.Grb_CalibConst.Location = new System.Drawing.Point(370, 28);
            this.Grb_CalibConst.Name = "Grb_CalibConst";
            this.Grb_CalibConst.Size = new System.Drawing.Size(310, 164);
            this.Grb_CalibConst.TabIndex = 1;
            this.Grb_CalibConst.TabStop = false;
            this.Grb_CalibConst.Text = "Calib Const";
            // 
            // Txb_ChannelCalibF
            // 
            this.Txb_ChannelCalibF.Location = new System.Drawing.Point(108, 129);
            this.Txb_ChannelCalibF.Name = "Txb_ChannelCalibF";
            this.Txb_ChannelCalibF.Size = new System.Drawing.Size(100, 20);
            this.Txb_ChannelCalibF.TabIndex = 5;
            // 
            // Lbl_ChannelCalibF
            // 
            this.Lbl_ChannelCalibF.AutoSize = true;
            this.Lbl_ChannelCalibF.Location = new System.Drawing.Point(38, 132);
            this.Lbl_ChannelCalibF.Name = "Lbl_ChannelCalibF";
            this.Lbl_ChannelCalibF.Size = new System.Drawing.Size(39, 13);
            this.Lbl_ChannelCalibF.TabIndex = 4;
            this.Lbl_ChannelCalibF.Text = "Calib F";
            // 
            // Txb_ChannelCalibQ
            // 
            this.Txb_ChannelCalibQ.Location = new System.Drawing.Point(108, 86);
            this.Txb_ChannelCalibQ.Name = "Txb_ChannelCalibQ";
            this.Txb_ChannelCalibQ.Size = new System.Drawing.Size(100, 20);
            this.Txb_ChannelCalibQ.TabIndex = 3;
            // 
            // Txb_ChannelCalibK
            // 
            this.Txb_ChannelCalibK.Location = new System.Drawing.Point(108, 42);
            this.Txb_ChannelCalibK.Name = "Txb_ChannelCalibK";
            this.Txb_ChannelCalibK.Size = new System.Drawing.Size(100, 20);
            this.Txb_ChannelCalibK.TabIndex = 2;
            // 
            // Lbl_ChannelCalibQ
            // 
            this.Lbl_ChannelCalibQ.AutoSize = true;
            this.Lbl_ChannelCalibQ.Location = new System.Drawing.Point(38, 89);
            this.Lbl_ChannelCalibQ.Name = "Lbl_ChannelCalibQ";
            this.Lbl_ChannelCalibQ.Size = new System.Drawing.Size(41, 13);
            this.Lbl_ChannelCalibQ.TabIndex = 1;
            this.Lbl_ChannelCalibQ.Text = "Calib Q";
            // 
            // Lbl_ChannelCalibK
            // 
            this.Lbl_ChannelCalibK.AutoSize = true;
            this.Lbl_ChannelCalibK.Location = new System.Drawing.Point(40, 45);
            this.Lbl_ChannelCalibK.Name = "Lbl_ChannelCalibK";
            this.Lbl_ChannelCalibK.Size = new System.Drawing.Size(40, 13);
            this.Lbl_ChannelCalibK.TabIndex = 0;
            this.Lbl_ChannelCalibK.Text = "Calib K";
            // 
            // InputOne
            // 
            this.InputOne.Channel = 0;
            this.InputOne.Location = new System.Drawing.Point(3, 28);
            this.InputOne.Name = "InputOne";
            this.InputOne.Size = new System.Drawing.Size(361, 164);
            this.InputOne.TabIndex = 2;
            //
            // EVRIVIK2780_AinOneCalibControl
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InputOne);
            this.Controls.Add(this.Grb_CalibConst);
            this.Controls.Add(this.Tls_Calib);
            this.Name = "AinOneCalibControl";
            this.Size = new System.Drawing.Size(743, 457);
            this.Tls_Calib.ResumeLayout(false);
            this.Tls_Calib.PerformLayout();
            this.Grb_CalibConst.ResumeLayout(false);
            this.Grb_CalibConst.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        } 
        #endregion

        private System.Windows.Forms.ToolStrip Tls_Calib;
        private System.Windows.Forms.ToolStripComboBox Tscb_Channel;
        private System.Windows.Forms.GroupBox Grb_CalibConst;
        private System.Windows.Forms.TextBox Txb_ChannelCalibQ;
        private System.Windows.Forms.TextBox Txb_ChannelCalibK;
        private System.Windows.Forms.Label Lbl_ChannelCalibQ;
        private System.Windows.Forms.Label Lbl_ChannelCalibK;
        private EVRIVIK2780_AinOneControl InputOne;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
        private System.Windows.Forms.ToolStripButton Tsb_CalibRead;
        private System.Windows.Forms.TextBox Txb_ChannelCalibF;
        private System.Windows.Forms.Label Lbl_ChannelCalibF;
    }
}
