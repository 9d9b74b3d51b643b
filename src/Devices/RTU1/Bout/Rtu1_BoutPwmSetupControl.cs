/*
 * A user control that shows the PWM frequency from a Rtu1Data_BoutPwmSetup and lets the user
 * submit a new one. Assigning PwmSetup copies its Freq into the text box. Clicking the write
 * button parses the text and raises FreqWriteClick with the parsed value in a UInt16EventArgs. The
 * control itself never writes the new value back into PwmSetup, so the subscriber must apply it.
 */
using System;
using CommunicLib.Devices.Common;
using System.ComponentModel;
using System.Windows.Forms;

namespace CommunicLib.Devices.RTU1.Bout
{
    public partial class Rtu1_BoutPwmSetupControl : UserControl
    {
        Rtu1Data_BoutPwmSetup _PwmSetup;

        public Rtu1_BoutPwmSetupControl()
        {
            this.InitializeComponent();
        }

        public Rtu1Data_BoutPwmSetup PwmSetup
        {
            get { return _PwmSetup; }
            set
            {
                // Assigning the same object again does nothing, so a changed Freq on that object
                // is not shown until a different instance is assigned. Assigning null keeps the
                // old text in the box.
                if(value != _PwmSetup)
                {
                    _PwmSetup = value;

                    if(value != null)
                    {
                        Txb_PwmFreq.Text = value.Freq.ToString();
                    }
                }
            }
        }

        [Browsable(true)]
        [Category("UserAction")]
        [Description("Invoked when user clicks FreqWrite button")]
        public event EventHandler FreqWriteClick;

        private void Btn_PwmFreqWrite_Click(object sender, EventArgs e)
        {
            // Non-numeric text, negative numbers or values above 65535 are rejected.
            // When rejected, FreqWriteClick is not raised.
            UInt16 Freq;
            if(!UInt16.TryParse(Txb_PwmFreq.Text, out Freq))
            {
                return;
            }
            UInt16EventArgs FreqArg = new UInt16EventArgs
            {
                Value = Freq
            };
            // The event is declared as EventHandler, so handlers must cast e to UInt16EventArgs to
            // read the frequency.
            FreqWriteClick?.Invoke(this, FreqArg);
        }
    }
}
