using System;
using System.Windows.Forms;

using MiscLib;
using CommunicLib.Devices.Mcu.McuVersion;

namespace CommunicLib.Devices.DoorLight.Controls {
  #region DoorLight_McuAvrControl
  public partial class DoorLight_McuAvrControl : UserControl {

    #region Variables...
    DoorLight_Device _DoorLight;
    #endregion

    #region Properties...

    /// <summary>
    /// Assigning a device subscribes this control to its McuVersion event; a null value only clears
    /// the field.
    /// </summary>
    public DoorLight_Device DoorLight {
      get { return _DoorLight; }
      set {
        _DoorLight = value;
        if (value != null) {
          value.Event_McuVersion += Handler_Data_McuVersion;
        }
      }
    }

    #endregion Properties...

    #region Events..

    void Handler_Data_McuVersion(DeviceData_McuVersion McuVersion) {
    }
    #endregion Events..

    #region Constructor...

    public DoorLight_McuAvrControl() {
      InitializeComponent();
    }

    #endregion Constructor...

    private void Tsb_McuAllRead_Click(object sender, EventArgs e) {

    }

    private void Tsb_GraphInit_Click(object sender, EventArgs e) {

    }

    private void Btn_MCU_Reset_Click(object sender, EventArgs e) {

    }

    private void Btn_MCUSR_Clear_Click(object sender, EventArgs e) {
      // Writing zero clears the processor status register. DoorLight must be assigned before this
      // button is used.
      this.DoorLight.McuCsr_Write(0);
    }

  }
  #endregion
}
