/*
 * A test panel that lays out MiscLib strip items side by side. A tool strip holds a plain button
 * and a timer button. An interval-select strip sits below it. A status strip holds two LED labels
 * and a separator. There is no behaviour beyond building this layout.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MiscLib;
using MiscLib.Components.StatusStripItems;

namespace CommunicLib.Devices.DevicesTest.StripTest
{
    public class StripTestControl : BaseUserControl
    {
        private ToolStrip MainToolStrip;
        private StatusStrip MainStatusStrip;
        private StatusStripLedLabel Ssll_First;
        private StatusStripLedLabel Ssll_Second;
        private StatusStripSeparator statusStripSeparator1;
        private MiscLib.Components.ToolStrips.ToolStripIntervalSelect MainToolStripDateTime;
        private ToolStripButton toolStripButton1;
        private MiscLib.Components.ToolStripItems.ToolStripTimerButton toolStripTimerButton1;
        private IContainer components = null;
        
        public StripTestControl()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when this runs from a finalizer, and managed members
            // must not be touched on that path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StripTestControl));
            this.MainToolStrip = new System.Windows.Forms.ToolStrip();
            this.MainStatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.MainToolStripDateTime = new MiscLib.Components.ToolStrips.ToolStripIntervalSelect();
            this.Ssll_First = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.Ssll_Second = new MiscLib.Components.StatusStripItems.StatusStripLedLabel(this.components);
            this.statusStripSeparator1 = new MiscLib.Components.StatusStripItems.StatusStripSeparator(this.components);
            this.toolStripTimerButton1 = new MiscLib.Components.ToolStripItems.ToolStripTimerButton();
            this.MainToolStrip.SuspendLayout();
            this.MainStatusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripTimerButton1});
            this.MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new System.Drawing.Size(578, 25);
            this.MainToolStrip.TabIndex = 0;
            this.MainToolStrip.Text = "toolStrip1";
            // 
            // MainStatusStrip
            // 
            this.MainStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Ssll_First,
            this.Ssll_Second,
            this.statusStripSeparator1});
            this.MainStatusStrip.Location = new System.Drawing.Point(0, 401);
            this.MainStatusStrip.Name = "MainStatusStrip";
            this.MainStatusStrip.Size = new System.Drawing.Size(578, 23);
            this.MainStatusStrip.TabIndex = 1;
            this.MainStatusStrip.Text = "statusStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(114, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // MainToolStripDateTime
            // 
            this.MainToolStripDateTime.Location = new System.Drawing.Point(0, 25);
            this.MainToolStripDateTime.Name = "MainToolStripDateTime";
            this.MainToolStripDateTime.Size = new System.Drawing.Size(578, 25);
            this.MainToolStripDateTime.TabIndex = 2;
            this.MainToolStripDateTime.Text = "toolStripDateTime1";
            // 
            // Ssll_First
            // 
            this.Ssll_First.BlinkInterval = 0;
            this.Ssll_First.Image = ((System.Drawing.Image)(resources.GetObject("Ssll_First.Image")));
            this.Ssll_First.Name = "Ssll_First";
            this.Ssll_First.OffImage = ((System.Drawing.Image)(resources.GetObject("Ssll_First.OffImage")));
            this.Ssll_First.OnImage = ((System.Drawing.Image)(resources.GetObject("Ssll_First.OnImage")));
            this.Ssll_First.Prefix = "AA";
            this.Ssll_First.Size = new System.Drawing.Size(45, 18);
            this.Ssll_First.Text = "First";
            this.Ssll_First.Value = ((ulong)(0));
            // 
            // Ssll_Second
            // 
            this.Ssll_Second.BlinkInterval = 0;
            this.Ssll_Second.Image = ((System.Drawing.Image)(resources.GetObject("Ssll_Second.Image")));
            this.Ssll_Second.Name = "Ssll_Second";
            this.Ssll_Second.OffImage = ((System.Drawing.Image)(resources.GetObject("Ssll_Second.OffImage")));
            this.Ssll_Second.OnImage = ((System.Drawing.Image)(resources.GetObject("Ssll_Second.OnImage")));
            this.Ssll_Second.Prefix = null;
            this.Ssll_Second.Size = new System.Drawing.Size(62, 18);
            this.Ssll_Second.Text = "Second";
            this.Ssll_Second.Value = ((ulong)(0));
            // 
            // statusStripSeparator1
            // 
            this.statusStripSeparator1.Name = "statusStripSeparator1";
            this.statusStripSeparator1.Size = new System.Drawing.Size(6, 23);
            // 
            // toolStripTimerButton1
            // 
            this.toolStripTimerButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripTimerButton1.Image")));
            this.toolStripTimerButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripTimerButton1.Name = "toolStripTimerButton1";
            this.toolStripTimerButton1.Size = new System.Drawing.Size(144, 22);
            this.toolStripTimerButton1.Text = "toolStripTimerButton1";
            // 
            // StripTestControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MainToolStripDateTime);
            this.Controls.Add(this.MainStatusStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Name = "StripTestControl";
            this.Size = new System.Drawing.Size(578, 424);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.MainStatusStrip.ResumeLayout(false);
            this.MainStatusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
    }
}
