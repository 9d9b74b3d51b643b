/*
 * Hosts the monitor and config child controls on two tabs and passes settings down to them.
 * Assigning a device or setting Buttons forwards the same value to both children, so they always
 * share one device and one enabled state.
 */
using System.Windows.Forms;
using MiscLib.FileLogs;


namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
    public partial class EVRIVIK2201_Main_Control : BaseUserControl
    {
        /// <summary>
        /// Set-only: there is no getter, so the device cannot be read back from this control.
        /// </summary>
        public EVRIVIK2201_Device EVRIVIK2201
        {
            set
            {
                EVRIVIK2201_Monitor.EVRIVIK2201 = value;
                EVRIVIK2201_Config.EVRIVIK2201 = value;

            }

        }
        public override bool Buttons
        {
            get
            { return base.Buttons;

            }
            set
            {
                base.Buttons = value;
                EVRIVIK2201_Monitor.Buttons = value;
                EVRIVIK2201_Config.Buttons = value;

            }
        }
        public EVRIVIK2201_Main_Control()
        {
            InitializeComponent();
        }

    }
}
