using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3105.Controls
{
  #region Control: EVRIVIK3105_Monitor_Control
    partial class EVRIVIK3105_Monitor_Control
    {
      #region Components
        private System.ComponentModel.IContainer components = null;
      #endregion

      #region Base
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      #endregion

      #region Designer: Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK3105_Monitor_Control));
            this.grb_Version = new System.Windows.Forms.GroupBox();
            this.Btn_McuResetWrite = new System.Windows.Forms.Button();
            this.Txb_VersionInfo = new System.Windows.Forms.TextBox();
            this.pic_Version = new System.Windows.Forms.PictureBox();
            this.txb_Version = new System.Windows.Forms.TextBox();
            this.Btn_McuVersionRead = new System.Windows.Forms.Button();
            this.Tls_Monitor = new System.Windows.Forms.ToolStrip();
            this.Tsb_MonitorRead = new System.Windows.Forms.ToolStripButton();
            this.grb_Version.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).BeginInit();
            this.Tls_Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grb_Version
            // 
            this.grb_Version.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grb_Version.Controls.Add(this.Btn_McuResetWrite);
            this.grb_Version.Controls.Add(this.Txb_VersionInfo);
            this.grb_Version.Controls.Add(this.pic_Version);
            this.grb_Version.Controls.Add(this.txb_Version);
            this.grb_Version.Controls.Add(this.Btn_McuVersionRead);
            this.grb_Version.Location = new System.Drawing.Point(3, 334);
            this.grb_Version.Name = "grb_Version";
            this.grb_Version.Size = new System.Drawing.Size(717, 86);
            this.grb_Version.TabIndex = 21;
            this.grb_Version.TabStop = false;
            this.grb_Version.Text = "Version";
            // 
            // Btn_McuResetWrite
            // 
            this.Btn_McuResetWrite.Location = new System.Drawing.Point(130, 47);
            this.Btn_McuResetWrite.Name = "Btn_McuResetWrite";
            this.Btn_McuResetWrite.Size = new System.Drawing.Size(58, 23);
            this.Btn_McuResetWrite.TabIndex = 9;
            this.Btn_McuResetWrite.Text = "Reset";
            this.Btn_McuResetWrite.UseVisualStyleBackColor = true;
            this.Btn_McuResetWrite.Click += new System.EventHandler(this.Btn_McuResetWrite_Click);
            // 
            // Txb_VersionInfo
            // 
            this.Txb_VersionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_VersionInfo.BackColor = System.Drawing.Color.Red;
            this.Txb_VersionInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Txb_VersionInfo.ForeColor = System.Drawing.Color.Yellow;
            this.Txb_VersionInfo.Location = new System.Drawing.Point(224, 21);
            this.Txb_VersionInfo.Name = "Txb_VersionInfo";
            this.Txb_VersionInfo.ReadOnly = true;
            this.Txb_VersionInfo.Size = new System.Drawing.Size(487, 20);
            this.Txb_VersionInfo.TabIndex = 8;
            this.Txb_VersionInfo.Text = "Vymeniť!!!";
            this.Txb_VersionInfo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pic_Version
            // 
            this.pic_Version.Location = new System.Drawing.Point(194, 21);
            this.pic_Version.Name = "pic_Version";
            this.pic_Version.Size = new System.Drawing.Size(24, 20);
            this.pic_Version.TabIndex = 7;
            this.pic_Version.TabStop = false;
            // 
            // txb_Version
            // 
            this.txb_Version.Enabled = false;
            this.txb_Version.Location = new System.Drawing.Point(12, 21);
            this.txb_Version.Name = "txb_Version";
            this.txb_Version.Size = new System.Drawing.Size(112, 20);
            this.txb_Version.TabIndex = 6;
            // 
            // Btn_McuVersionRead
            // 
            this.Btn_McuVersionRead.Location = new System.Drawing.Point(130, 19);
            this.Btn_McuVersionRead.Name = "Btn_McuVersionRead";
            this.Btn_McuVersionRead.Size = new System.Drawing.Size(58, 23);
            this.Btn_McuVersionRead.TabIndex = 5;
            this.Btn_McuVersionRead.Text = "Read";
            this.Btn_McuVersionRead.UseVisualStyleBackColor = true;
            this.Btn_McuVersionRead.Click += new System.EventHandler(this.Btn_VersionRead_Click);
            //
            // Tls_Monitor
            //
            this.Tls_Monitor.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_MonitorRead});
            this.Tls_Monitor.Location = new System.Drawing.Point(0, 0);
            this.Tls_Monitor.Name = "Tls_Monitor";
            this.Tls_Monitor.Size = new System.Drawing.Size(723, 25);
            this.Tls_Monitor.TabIndex = 22;
            this.Tls_Monitor.Text = "toolStrip1";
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
            // EVRIVIK3105_Monitor_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tls_Monitor);
            this.Controls.Add(this.grb_Version);
            this.Name = "EVRIVIK3105_Monitor_Control";
            this.Size = new System.Drawing.Size(723, 425);
            this.grb_Version.ResumeLayout(false);
            this.grb_Version.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Version)).EndInit();
            this.Tls_Monitor.ResumeLayout(false);
            this.Tls_Monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
      #endregion

      #region Controls
        private System.Windows.Forms.GroupBox grb_Version;
        private System.Windows.Forms.Button Btn_McuResetWrite;
        public System.Windows.Forms.TextBox Txb_VersionInfo;
        private System.Windows.Forms.PictureBox pic_Version;
        public System.Windows.Forms.TextBox txb_Version;
        private System.Windows.Forms.Button Btn_McuVersionRead;
        private System.Windows.Forms.ToolStrip Tls_Monitor;
        private System.Windows.Forms.ToolStripButton Tsb_MonitorRead;
      #endregion

    } // EVRIVIK3105_Monitor_Control
  #endregion
  
} // CommunicLib.Devices.EVRIVIK3105.Controls
