/*
 * A WinForms user control that keeps a reference to an EVRIVIK2770_Device in Xb and lays out one
 * status strip along its bottom edge. The strip holds a single label with the text "UpdateDT" and
 * an image loaded from this type's resources by the ComponentResourceManager.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;



namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    public class EVRIVIK2770_BeepControl : BaseUserControl, IBXControl
    {
        #region Data

        private EVRIVIK2770_Device _Xb;
        private StatusStrip StatusBallast;
        private ToolStripStatusLabel Tssl_UpdateDT;
        /// <summary>
        /// Plain get and set over _Xb, with no null check and no change notification.
        /// </summary>
        public EVRIVIK2770_Device Xb
        {
            get { return _Xb; }
            set { _Xb = value; }
        }

        #endregion

        public EVRIVIK2770_BeepControl()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base call then releases the child
            // controls, including the status strip.
            if (disposing && (components != null))
            {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EVRIVIK2770_BeepControl));
            this.StatusBallast = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusBallast.SuspendLayout();
            this.SuspendLayout();
            // 
            // StatusBallast
            // 
            this.StatusBallast.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
            this.StatusBallast.Location = new System.Drawing.Point(0, 390);
            this.StatusBallast.Name = "StatusBallast";
            this.StatusBallast.Size = new System.Drawing.Size(552, 22);
            this.StatusBallast.TabIndex = 12;
            this.StatusBallast.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // EVRIVIK2770_BeepControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.StatusBallast);
            this.Name = "EVRIVIK2770_BeepControl";
            this.Size = new System.Drawing.Size(552, 412);
            this.StatusBallast.ResumeLayout(false);
            this.StatusBallast.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
