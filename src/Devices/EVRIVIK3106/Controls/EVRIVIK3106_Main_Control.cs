/*
 * Hosts the monitor and config controls on two tabs and passes the device and button state set by
 * the owner on to both of them.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK3106.Controls {
    public partial class EVRIVIK3106_Main_Control : BaseUserControl, ISCT3106Control {
        private EVRIVIK3106_Device _EVRIVIK3106;
        public EVRIVIK3106_Device EVRIVIK3106 {
            get {
                return _EVRIVIK3106;
            }
            // Both children get the same device instance, so they share one connection and one
            // Data object.
            set {
                _EVRIVIK3106 = value;
                EVRIVIK3106_Monitor.EVRIVIK3106 = value;
                EVRIVIK3106_Config.EVRIVIK3106 = value;
            }
        }
        
        public override bool Buttons {
            get {
                return base.Buttons;
            }
            set {
                base.Buttons = value;
                EVRIVIK3106_Monitor.Buttons = value;
                EVRIVIK3106_Config.Buttons = value;
            }
        }

        #region Constructors

        public EVRIVIK3106_Main_Control() {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
