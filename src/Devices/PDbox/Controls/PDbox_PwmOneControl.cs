using System;
using System.ComponentModel;
using System.Windows.Forms;

using CommunicLib.Devices.PDbox.Data;

namespace CommunicLib.Devices.PDbox.Controls
{
    /// <summary>
    /// PDbox_PwmOne Control: shows the value of one PWM output and writes a new one.
    /// </summary>
    public partial class PDbox_PwmOneControl : BaseUserControl, IChannelControl
    {
        /// <summary>PWM output number</summary>
        private int _Channel;

        public PDbox_PwmOneControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// PWM output number; the group box title shows it, e.g. 0 gives "PWM #0".
        /// </summary>
        public int Channel
        {
            get => _Channel;
            set { _Channel = value; Grb_PwmOne.Text = string.Format("PWM #{0}", value); }
        }

        /// <summary>
        /// GUI enabled
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set { base.Buttons = value; Btn_Write.Enabled = value; }
        }

        [Browsable(true), Category("UserAction"), Description("Invoked when user clicks Write button")]
        public event EventHandler WriteClick;

        /// <summary> Receive </summary>
        internal void Data_PwmOutput(PDboxData_PwmOneOutput Output)
        {
            Nup_Value.Value = Output.Value;
        }

        private void Btn_Write_Click(object sender, EventArgs e)
        {
            var E = new PDboxData_PwmOneOutputEventArgs {
                PwmOneOutput = new PDboxData_PwmOneOutput { Channel = Channel, Value = (ushort)Nup_Value.Value }
            };
            WriteClick?.Invoke(this, E);
        }
    }
}
