/*
 * Defines a WinForms user control with a label, a text box for a server endpoint and an error icon
 * taken from the control's resources. InitializeComponent lays these out when the control is
 * constructed, and Dispose releases the designer's components container.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.BaseMonitor.BaseMonitorClient
{
    public class BaseMonitorClientOptionConnectionControl : UserControl
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Txb_ServerEP;
        private System.Windows.Forms.PictureBox Pic_ServerEPError;

        public BaseMonitorClientOptionConnectionControl()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseMonitorClientOptionConnectionControl));
            this.label1 = new System.Windows.Forms.Label();
            this.Txb_ServerEP = new System.Windows.Forms.TextBox();
            this.Pic_ServerEPError = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ServerEPError)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // Txb_ServerEP
            // 
            this.Txb_ServerEP.Location = new System.Drawing.Point(84, 15);
            this.Txb_ServerEP.Name = "Txb_ServerEP";
            this.Txb_ServerEP.Size = new System.Drawing.Size(158, 20);
            this.Txb_ServerEP.TabIndex = 1;
            // 
            // Pic_ServerEPError
            // 
            this.Pic_ServerEPError.Image = ((System.Drawing.Image)(resources.GetObject("Pic_ServerEPError.Image")));
            this.Pic_ServerEPError.Location = new System.Drawing.Point(248, 15);
            this.Pic_ServerEPError.Name = "Pic_ServerEPError";
            this.Pic_ServerEPError.Size = new System.Drawing.Size(25, 20);
            this.Pic_ServerEPError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.Pic_ServerEPError.TabIndex = 2;
            this.Pic_ServerEPError.TabStop = false;
            // 
            // BaseMonitorClientOptionConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pic_ServerEPError);
            this.Controls.Add(this.Txb_ServerEP);
            this.Controls.Add(this.label1);
            this.Name = "BaseMonitorClientOptionConnectionControl";
            this.Size = new System.Drawing.Size(568, 233);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_ServerEPError)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
