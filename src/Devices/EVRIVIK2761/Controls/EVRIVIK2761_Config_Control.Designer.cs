using System.ComponentModel;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
  partial class EVRIVIK2761_Config_Control
  {
    private Button Btn_ReadAll;
    private ToolStrip Tls_Setup;
    private ToolStripButton Tsb_SetupRead;
    private TextBox Txb_ConfigAddr;
    private IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2761_Config_Control));
            this.Btn_ReadAll = new System.Windows.Forms.Button();
            this.Tls_Setup = new System.Windows.Forms.ToolStrip();
            this.Tsb_SetupRead = new System.Windows.Forms.ToolStripButton();
            this.Txb_ConfigAddr = new System.Windows.Forms.TextBox();
            this.Tls_Setup.SuspendLayout();
            this.SuspendLayout();
            // 
            // Btn_ReadAll
            // 
            this.Btn_ReadAll.Enabled = false;
            this.Btn_ReadAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_ReadAll.Location = new System.Drawing.Point(157, 132);
            this.Btn_ReadAll.Name = "Btn_ReadAll";
            this.Btn_ReadAll.Size = new System.Drawing.Size(253, 23);
            this.Btn_ReadAll.TabIndex = 21;
            this.Btn_ReadAll.Text = "Read All";
            this.Btn_ReadAll.UseVisualStyleBackColor = true;
            this.Btn_ReadAll.Click += new System.EventHandler(this.Btn_ReadAll_Click);
            // 
            // Tls_Setup
            // 
            this.Tls_Setup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_SetupRead});
            this.Tls_Setup.Location = new System.Drawing.Point(0, 0);
            this.Tls_Setup.Name = "Tls_Setup";
            this.Tls_Setup.Size = new System.Drawing.Size(511, 25);
            this.Tls_Setup.TabIndex = 22;
            this.Tls_Setup.Text = "toolStrip1";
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
            // Txb_ConfigAddr
            // 
            this.Txb_ConfigAddr.Location = new System.Drawing.Point(97, 45);
            this.Txb_ConfigAddr.Name = "Txb_ConfigAddr";
            this.Txb_ConfigAddr.Size = new System.Drawing.Size(87, 20);
            this.Txb_ConfigAddr.TabIndex = 23;
            // 
            // EVRIVIK2761_Config_Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Txb_ConfigAddr);
            this.Controls.Add(this.Tls_Setup);
            this.Controls.Add(this.Btn_ReadAll);
            this.Name = "EVRIVIK2761_Config_Control";
            this.Size = new System.Drawing.Size(511, 238);
            this.Tls_Setup.ResumeLayout(false);
            this.Tls_Setup.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
  }
}
