using MiscLib.Components.ToolStripItems;

namespace CommunicLib.Devices.DevicesTest.ComponentsTest.Controls
{
    partial class TestPM_EmailControl
    {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TestPM_EmailControl));
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.Tsb_Request_Email = new System.Windows.Forms.ToolStripButton();
            this.Tstb_Automatic = new ToolStripTimerButton();
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.Tssl_UpdateDT = new System.Windows.Forms.ToolStripStatusLabel();
            this.Lbl_EmailCompleted = new System.Windows.Forms.Label();
            this.Txb_EmailCompleted = new System.Windows.Forms.TextBox();
            this.Txb_EmailTick = new System.Windows.Forms.TextBox();
            this.MainToolStrip.SuspendLayout();
            this.MainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Request_Email,
            this.Tstb_Automatic});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(725, 25);
            this.MainToolStrip.TabIndex = 0;
            this.MainToolStrip.Text = "toolStrip1";
            // 
            // Tsb_Request_Email
            // 
            this.Tsb_Request_Email.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Request_Email.Image")));
            this.Tsb_Request_Email.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Request_Email.Name = "Tsb_Request_Email";
            this.Tsb_Request_Email.Size = new System.Drawing.Size(103, 22);
            this.Tsb_Request_Email.Text = "TestData Email";
            this.Tsb_Request_Email.Click += new System.EventHandler(this.Tsb_Request_Email_Click);
            // 
            // Tstb_Automatic
            // 
            this.Tstb_Automatic.Image = ((System.Drawing.Image)(resources.GetObject("Tstb_Automatic.Image")));
            this.Tstb_Automatic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tstb_Automatic.Interval = System.TimeSpan.Parse("00:00:00");
            this.Tstb_Automatic.Intervals = new System.TimeSpan[] {
        System.TimeSpan.Parse("00:00:01"),
        System.TimeSpan.Parse("00:00:02"),
        System.TimeSpan.Parse("00:00:04"),
        System.TimeSpan.Parse("00:00:30")};
            this.Tstb_Automatic.Name = "Tstb_Automatic";
            this.Tstb_Automatic.Size = new System.Drawing.Size(92, 22);
            this.Tstb_Automatic.Text = "Automatic";
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tssl_UpdateDT});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 428);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Size = new System.Drawing.Size(725, 22);
            this.MainStatusStrip.TabIndex = 1;
            this.MainStatusStrip.Text = "statusStrip1";
            // 
            // Tssl_UpdateDT
            // 
            this.Tssl_UpdateDT.Image = ((System.Drawing.Image)(resources.GetObject("Tssl_UpdateDT.Image")));
            this.Tssl_UpdateDT.Name = "Tssl_UpdateDT";
            this.Tssl_UpdateDT.Size = new System.Drawing.Size(74, 17);
            this.Tssl_UpdateDT.Text = "UpdateDT";
            // 
            // Lbl_EmailCompleted
            // 
            this.Lbl_EmailCompleted.AutoSize = true;
            this.Lbl_EmailCompleted.Location = new System.Drawing.Point(19, 93);
            this.Lbl_EmailCompleted.Name = "Lbl_EmailCompleted";
            this.Lbl_EmailCompleted.Size = new System.Drawing.Size(85, 13);
            this.Lbl_EmailCompleted.TabIndex = 2;
            this.Lbl_EmailCompleted.Text = "Send Completed";
            // 
            // Txb_EmailCompleted
            // 
            this.Txb_EmailCompleted.Location = new System.Drawing.Point(110, 90);
            this.Txb_EmailCompleted.Name = "Txb_EmailCompleted";
            this.Txb_EmailCompleted.Size = new System.Drawing.Size(247, 20);
            this.Txb_EmailCompleted.TabIndex = 3;
            // 
            // Txb_EmailTick
            // 
            this.Txb_EmailTick.Location = new System.Drawing.Point(110, 116);
            this.Txb_EmailTick.Name = "Txb_EmailTick";
            this.Txb_EmailTick.Size = new System.Drawing.Size(247, 20);
            this.Txb_EmailTick.TabIndex = 4;
            // 
            // TestPM_EmailControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Txb_EmailTick);
            this.Controls.Add(this.Txb_EmailCompleted);
            this.Controls.Add(this.Lbl_EmailCompleted);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Name = "TestPM_EmailControl";
            this.Size = new System.Drawing.Size(725, 450);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip MainToolStrip;
        private System.Windows.Forms.StatusStrip MainStatusStrip;
        private System.Windows.Forms.ToolStripButton Tsb_Request_Email;
        private System.Windows.Forms.ToolStripStatusLabel Tssl_UpdateDT;
        private ToolStripTimerButton Tstb_Automatic;
        private System.Windows.Forms.Label Lbl_EmailCompleted;
        private System.Windows.Forms.TextBox Txb_EmailCompleted;
        private System.Windows.Forms.TextBox Txb_EmailTick;
    }
}
