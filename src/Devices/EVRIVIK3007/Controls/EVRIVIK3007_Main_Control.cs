/*
 * Groups the monitor, config and tester child controls in tabs and forwards the device and the
 * Buttons flag set on it to all three children.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    public partial class EVRIVIK3007_Main_Control : BaseUserControl
    {
        public EVRIVIK3007_Device EVRIVIK3007
        {
            // Write-only: the value is only handed to the children, so each of them holds the
            // device reference.
            set 
            {
                EVRIVIK3007_Monitor.EVRIVIK3007 = value;
                EVRIVIK3007_Config.EVRIVIK3007 = value;
                EVRIVIK3007_Tester.EVRIVIK3007 = value;
            }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;

                EVRIVIK3007_Monitor.Buttons = value;
                EVRIVIK3007_Config.Buttons = value;
                EVRIVIK3007_Tester.Buttons = value;
            }
        }

        public EVRIVIK3007_Main_Control()
        {
            InitializeComponent();
        }
    }
}
