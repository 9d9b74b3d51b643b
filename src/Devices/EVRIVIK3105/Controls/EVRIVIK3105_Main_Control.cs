/*
 * Puts a monitor page and a config page in a tab control and passes on two settings to both pages.
 * Assigning EVRIVIK3105 or Buttons stores the value here and then copies it to each child control,
 * so the pages never need to be set one by one. The monitor page reacts to a new device by
 * subscribing to its version event.
 */
using System.Windows.Forms;
using CommunicLib.Devices.EVRIVIK3105;

namespace CommunicLib.Devices.EVRIVIK3105.Controls
{
  #region Control: EVRIVIK3105_Main_Control
    public partial class EVRIVIK3105_Main_Control : BaseUserControl, ISCT3105Control
    {
      #region EVRIVIK3105
        private EVRIVIK3105_Device _EVRIVIK3105;
        public EVRIVIK3105_Device EVRIVIK3105
        {
            get { return _EVRIVIK3105; }
            set
            {
                _EVRIVIK3105 = value;
                // The children get the same device object, and null passes through as well; the
                // monitor page subscribes only when the value is not null.
                this.EVRIVIK3105_Monitor.EVRIVIK3105 = value;
                this.EVRIVIK3105_Config.EVRIVIK3105 = value;
            }
        }
      #endregion

      #region Buttons
        public override bool Buttons
        {
            get { return base.Buttons; }
            set
            {
                base.Buttons = value;
                // Keeps the enabled state of both pages in step with this control's own Buttons
                // value.
                this.EVRIVIK3105_Monitor.Buttons = value;
                this.EVRIVIK3105_Config.Buttons = value;
            }
        }
      #endregion

        public EVRIVIK3105_Main_Control()
        {
            InitializeComponent();
        }
    } // EVRIVIK3105_Main_Control
  #endregion

} // CommunicLib.Devices.EVRIVIK3105.Controls
