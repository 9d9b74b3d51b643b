/*
 * Provides a toolbar that triggers a monitor read or a temperature write on the assigned
 * Eag3_Device. The boolean results the device returns are checked but nothing is done with them.
 */
using CommunicLib.Protocols.Eag.Eag3Master;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.Eag3.Controls
{
    public partial class Eag3_Monitor_Control : UserControl, IEag3Control
    {
        #region Vlastnosti
        private Eag3_Device _Eag3;
        public Eag3_Device Eag3
        {
            get { return _Eag3; }
            set { _Eag3 = value; if (value != null){
                    }}
        }
        private bool _Buttons;
        public bool Buttons
        {
            get { return _Buttons; }
            // Only the read button follows Buttons; the Temp Set button stays enabled whatever the
            // value.
            set { _Buttons = value; Tsb_MonitorRead.Enabled = value;  }
        }
        #endregion
        public Eag3_Monitor_Control()
        {
            InitializeComponent();
        }
        #region Události
        private void Tsb_MonitorRead_Click(object sender, EventArgs e)
        {
            // Eag3 must be assigned before either button is clicked, because neither handler
            // checks it for null.
            if (Eag3.MonitorRead())
            {
            }
        }

        private void Tsb_TempSet_Click(object sender, EventArgs e)
        {
            // Always writes the fixed value 40.
            if (Eag3.TempWrite(40))
            {
            }
        }
        #endregion
    }
}
