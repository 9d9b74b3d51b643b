/*
 * Wraps an Eag3_Monitor_Control in a single tab and passes the device and Buttons settings
 * straight through to it with write-only properties.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.Eag3.Controls
{
    public partial class Eag3_Main_Control : UserControl
    {
        #region Vlastnosti - public
        public Eag3_Device Eag3 { set { Eag3_Monitor.Eag3 = value; } }
        public bool Buttons { set { Eag3_Monitor.Buttons = value; } }
        #endregion
        public Eag3_Main_Control()
        {
            InitializeComponent();
        }
    }
}
