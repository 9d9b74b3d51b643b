/*
 * Shows the monitor, setup and test panels on three tabs and passes this control's device and
 * Buttons flag on to each of them, so one assignment here keeps all three panels in step.
 */
using CommunicLib.Devices.EVRIVIK2712.Data;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2712.Controls
{ 
    public partial class EVRIVIK2712_Main_Control : BaseUserControl, ISCT2712Control
    {
        private EVRIVIK2712_Device _EVRIVIK2712;
        public EVRIVIK2712_Device EVRIVIK2712
        {
            get
            {
                return _EVRIVIK2712;
            }
            set
            {
                // The device is stored here and then handed to each panel, which reads it
                // directly, so it must be set before any panel reads from the device.
                _EVRIVIK2712 = value;
                EVRIVIK2712_Monitor.EVRIVIK2712 = value;
                EVRIVIK2712_Setup.EVRIVIK2712 = value;
                EVRIVIK2712_Test.EVRIVIK2712 = value;
            }
        }

        public override bool Buttons
        {
            get
            {
                return base.Buttons;
            }
            set
            {
                // The base state is set first, then each panel applies the same flag to its own
                // buttons.
                base.Buttons = value;

                EVRIVIK2712_Monitor.Buttons = value;
                EVRIVIK2712_Setup.Buttons = value;
                EVRIVIK2712_Test.Buttons = value;
            }
        }
        public EVRIVIK2712_Main_Control() : base()
        {
            InitializeComponent();
        }
    }
}
