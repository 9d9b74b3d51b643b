/*
 * Keeps a device reference and a button flag to satisfy IINCOControl. Neither value is used by
 * this panel, because its designer adds no child controls.
 */
#region IMPORTS

    using System.Windows.Forms;

    using CommunicLib.Devices.INCO;

#endregion

namespace CommunicLib.Devices.INCO.Controls {
   public partial class INCO_Setup_Control : UserControl,IINCOControl {
        INCO_Device _INCO;
        bool _Buttons;
        public INCO_Device INCO { get { return _INCO; } set { _INCO = value; } }
        public bool Buttons { get { return _Buttons; } set { _Buttons = value; } }
          #region CONSTRUCTION

          public INCO_Setup_Control()
          {
             InitializeComponent();
          }
         
          #endregion
   }
}
