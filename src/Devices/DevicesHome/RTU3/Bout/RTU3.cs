/*
 * Empty user control whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.DevicesHome.RTU3.Bout
{
    public partial class RTU3 : UserControl
    {
        public RTU3()
        {
            this.InitializeComponent();
        }
    }
}
