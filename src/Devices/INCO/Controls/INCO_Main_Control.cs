/*
 * Holds the monitor and setup panels in two tabs and passes the device reference and the
 * button-enable flag on to both, so a caller only sets them here.
 */
#region IMPORTS

    using System.Windows.Forms;

    using CommunicLib.Devices.INCO;
#endregion

namespace CommunicLib.Devices.INCO.Controls {
   public partial class INCO_Main_Control : UserControl {
      #region DE-CONSTRUCTION

            public INCO_Main_Control()
            {
                InitializeComponent();
            }
         
      #endregion
      #region PROPERTIES

            /// <summary>
            /// Write-only. Each assignment reaches INCO_Monitor_Control, which subscribes to the
            /// device's event again every time.
            /// </summary>
            public INCO_Device INCO{ set { 
                                                INCO_Monitor.INCO = value;
                                                INCO_Setup.INCO = value;
                                             }
                                    }
            /// <summary>
            /// Enables or disables every button on both panels at once.
            /// </summary>
            public bool Buttons{set{
                                          INCO_Monitor.Buttons = value;
                                          INCO_Setup.Buttons = value;
                                          }
                               }

      #endregion
   }
}
