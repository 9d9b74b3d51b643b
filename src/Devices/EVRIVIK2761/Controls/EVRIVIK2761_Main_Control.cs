/*
 * Two-tab host for the 2761 monitor and config controls. The device and the Buttons state set here
 * are copied to both children, so both always work on the same device.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
    public partial class EVRIVIK2761_Main_Control : BaseUserControl
    {
        /// <summary>
        /// Set-only, so callers cannot read the device back from this control.
        /// </summary>
        public EVRIVIK2761_Device EVRIVIK2761
        {
            set
            {
                EVRIVIK2761_Monitor.EVRIVIK2761 = value;
                EVRIVIK2761_Config.EVRIVIK2761 = value;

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
                EVRIVIK2761_Monitor.Buttons = value;
                EVRIVIK2761_Config.Buttons = value;

            }
        }
        public EVRIVIK2761_Main_Control()
        {
            InitializeComponent();
        }

    }
}
