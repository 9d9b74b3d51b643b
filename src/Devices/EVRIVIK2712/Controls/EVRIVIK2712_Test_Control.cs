/*
 * Test page with a single button that asks the device to light all display segments. The Buttons
 * setter enables or blocks that button together with the base state. The EVRIVIK2712 property must
 * hold the device before the button is used.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2712.Controls
{
    /// <summary>
    /// Test tab: lights every display segment (TestDisplay_Write, registers 0x402..0x404).
    /// </summary>
    public class EVRIVIK2712_Test_Control : BaseUserControl, ISCT2712Control
    {
        private EVRIVIK2712_Device _EVRIVIK2712;

        private Button Btn_TestDisplay;

        public EVRIVIK2712_Device EVRIVIK2712
        {
            get { return _EVRIVIK2712; }
            set { _EVRIVIK2712 = value; }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                Btn_TestDisplay.Enabled = value;
            }
        }

        public EVRIVIK2712_Test_Control() : base()
        {
            InitializeComponent();
        }

        private void Btn_TestDisplay_Click(object sender, EventArgs e)
        {
            // Runs on the UI thread, and the call's success flag is not shown, so the lit display
            // is the only feedback.
            EVRIVIK2712.TestDisplay_Write();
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
            this.Btn_TestDisplay = new Button();
            this.SuspendLayout();
            // 
            // Btn_TestDisplay
            // 
            this.Btn_TestDisplay.Location = new Point(9, 9);
            this.Btn_TestDisplay.Name = "Btn_TestDisplay";
            this.Btn_TestDisplay.Size = new Size(120, 23);
            this.Btn_TestDisplay.TabIndex = 0;
            this.Btn_TestDisplay.Text = "Test display";
            this.Btn_TestDisplay.UseVisualStyleBackColor = true;
            this.Btn_TestDisplay.Click += new EventHandler(this.Btn_TestDisplay_Click);
            // 
            // EVRIVIK2712_Test_Control
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.Btn_TestDisplay);
            this.Name = "EVRIVIK2712_Test_Control";
            this.Size = new Size(699, 469);
            this.ResumeLayout(false);
        }
    }
}
