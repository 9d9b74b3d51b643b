using System.ComponentModel;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Resources;
using System.Drawing.Imaging;
using System.Windows.Forms;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.EVRIVIK2770;
using CommunicLib.Devices.EVRIVIK2770.Data;


namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
	partial class EVRIVIK2770_NfcControl
	{
        #region Components

        private System.ComponentModel.IContainer components = null;

        private ToolStrip Tls_Nfc;
        private ToolStripButton Tsb_NfcOn;
        private StatusStrip Sts_Nfc;
        private CheckBox Chb_NfcPower;
        private ToolStripButton Tsb_Refresh;
        private TextBox Txb_LastCmd;
        private MiscLib.DataValue.Controls.DataValueText2Control Dvv_UID;
        private ToolStripButton Tsb_UID_Clear;
        private ToolStripStatusLabel Tssl_UpdateDT;
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Initialize

        /// <summary>
        /// Инициализация компонентов
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EVRIVIK2770_NfcControl));
            Tls_Nfc = new ToolStrip();
            Sts_Nfc = new StatusStrip();
            Tssl_UpdateDT = new ToolStripStatusLabel();
            Chb_NfcPower = new CheckBox();
            this.Dvv_UID = new MiscLib.DataValue.Controls.DataValueText2Control();
            Txb_LastCmd = new TextBox();
            Tsb_Refresh = new ToolStripButton();
            Tsb_NfcOn = new ToolStripButton();
            this.Tsb_UID_Clear = new System.Windows.Forms.ToolStripButton();
            Tls_Nfc.SuspendLayout();
            Sts_Nfc.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tls_Nfc
            // 
            Tls_Nfc.Items.AddRange(new ToolStripItem[] {
            Tsb_Refresh,
            Tsb_NfcOn,
            this.Tsb_UID_Clear});
            Tls_Nfc.Location = new System.Drawing.Point(0, 0);
            Tls_Nfc.Name = "Tls_Nfc";
            Tls_Nfc.Size = new System.Drawing.Size(564, 25);
            Tls_Nfc.TabIndex = 0;
            Tls_Nfc.Text = "toolStrip1";
            // 
            // Tsb_Refresh
            // 
            Tsb_Refresh.Image = (System.Drawing.Image)resources.GetObject("Tsb_Refresh.Image");
            Tsb_Refresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_Refresh.Name = "Tsb_Refresh";
            Tsb_Refresh.Size = new System.Drawing.Size(66, 22);
            Tsb_Refresh.Text = "Refresh";
            Tsb_Refresh.Click += new System.EventHandler(this.Tsb_Refresh_Click);
            // 
            // Tsb_NfcOn
            // 
            Tsb_NfcOn.Image = (System.Drawing.Image)resources.GetObject("Tsb_NfcOn.Image");
            Tsb_NfcOn.ImageTransparentColor = System.Drawing.Color.Magenta;
            Tsb_NfcOn.Name = "Tsb_NfcOn";
            Tsb_NfcOn.Size = new System.Drawing.Size(43, 22);
            Tsb_NfcOn.Text = "On";
            Tsb_NfcOn.Click += new System.EventHandler(this.Tsb_NfcOn_Click);
            // 
            // Tsb_UID_Clear
            // 
            this.Tsb_UID_Clear.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_UID_Clear.Image")));
            this.Tsb_UID_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_UID_Clear.Name = "Tsb_UID_Clear";
            this.Tsb_UID_Clear.Size = new System.Drawing.Size(54, 22);
            this.Tsb_UID_Clear.Text = "Clear";
            this.Tsb_UID_Clear.Click += new System.EventHandler(this.Tsb_UID_Clear_Click);
            // 
            // Sts_Nfc
            // 
            Sts_Nfc.Items.AddRange(new ToolStripItem[] {
            Tssl_UpdateDT});
            Sts_Nfc.Location = new System.Drawing.Point(0, 415);
            Sts_Nfc.Name = "Sts_Nfc";
            Sts_Nfc.Size = new System.Drawing.Size(564, 22);
            Sts_Nfc.TabIndex = 1;
            Sts_Nfc.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            Tssl_UpdateDT.Image = (System.Drawing.Image)resources.GetObject("Tssl_UpdateDT.Image");
            Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // Chb_NfcPower
            // 
            Chb_NfcPower.AutoSize = true;
            Chb_NfcPower.Location = new System.Drawing.Point(55, 39);
            Chb_NfcPower.Name = "Chb_NfcPower";
            Chb_NfcPower.Size = new System.Drawing.Size(56, 17);
            Chb_NfcPower.TabIndex = 2;
            Chb_NfcPower.Text = "Power";
            Chb_NfcPower.UseVisualStyleBackColor = true;
            // 
            // Dvv_UID
            // 
            this.Dvv_UID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Dvv_UID.DateTimeStateView = MiscLib.DataValue.Controls.DataValueText2Control.DateTimeStateViews.State;
            this.Dvv_UID.Format = null;
            this.Dvv_UID.Location = new System.Drawing.Point(55, 88);
            this.Dvv_UID.MinimumSize = new System.Drawing.Size(64, 48);
            this.Dvv_UID.Name = "Dvv_UID";
            this.Dvv_UID.Padding = new System.Windows.Forms.Padding(3);
            this.Dvv_UID.Size = new System.Drawing.Size(388, 127);
            this.Dvv_UID.StateStr = null;
            this.Dvv_UID.TabIndex = 4;
            this.Dvv_UID.Text = "UID";
            this.Dvv_UID.Unit = null;
            this.Dvv_UID.ValueDateTime = new System.DateTime(((long)(0)));
            // 
            // Txb_LastCmd
            // 
            Txb_LastCmd.Location = new System.Drawing.Point(55, 62);
            Txb_LastCmd.Name = "Txb_LastCmd";
            Txb_LastCmd.Size = new System.Drawing.Size(137, 20);
            Txb_LastCmd.TabIndex = 3;
            // 
            // EVRIVIK2770_NfcControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Dvv_UID);
            this.Controls.Add(Txb_LastCmd);
            this.Controls.Add(Chb_NfcPower);
            this.Controls.Add(Sts_Nfc);
            this.Controls.Add(Tls_Nfc);
            this.Name = "EVRIVIK2770_NfcControl";
            this.Size = new System.Drawing.Size(564, 437);
            Tls_Nfc.ResumeLayout(false);
            Tls_Nfc.PerformLayout();
            Sts_Nfc.ResumeLayout(false);
            Sts_Nfc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
