/*
 * Shows firmware version, status register, supply voltage and clock data from a door-light device,
 * and sends read, clear and clock-sync requests to it. Assigning DoorLight subscribes the handlers
 * to the device's version, clock and status-message events. Each handler re-posts itself to the UI
 * thread when needed, then fills a text box or the clock view. Click handlers only start device
 * requests; their answers arrive later through those events. A device must be assigned before any
 * click, since every handler calls it directly.
 */
using System;
using System.Windows.Forms;

using MiscLib;
using CommunicLib.Devices.Mcu.McuVersion;
using CommunicLib.Devices.Mcu.McuRtt;
using CommunicLib.Devices.DoorLight.Data;

namespace CommunicLib.Devices.DoorLight.Controls {
  #region DoorLight_McuAvrControl
  public partial class DoorLight_McuAvrControl : UserControl {

    #region Variables...
    /// <summary>
    /// Device that clicks are sent to and whose events feed this control; null until the DoorLight
    /// property is set.
    /// </summary>
    DoorLight_Device _DoorLight;
    #endregion

    #region Properties...

    /// <summary>
    /// Assigning a device subscribes this control to its McuVersion and McuRtt events; a null value
    /// only clears the field.
    /// </summary>
    public DoorLight_Device DoorLight {
      get { return _DoorLight; }
      set {
        _DoorLight = value;
        if (value != null) {
          value.Event_McuVersion += Handler_Data_McuVersion;
          value.Event_Data_McuRtt += Handler_Data_McuRtt;
          value.Event_StatusMessage += Handler_StatusMessage;
        }
      }
    }

    #endregion Properties...

    #region Events..

    void Handler_Data_McuVersion(DeviceData_McuVersion McuVersion) {
      // Device events may come from another thread, so BeginInvoke queues the same call on the UI
      // thread and returns at once.
      if (InvokeRequired) {
        BeginInvoke(new Delegate_DeviceData_McuVersion(Handler_Data_McuVersion), new object[] { McuVersion });
        return;
      }
      Txb_Version.Text = McuVersion.ToString();
    }

    void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt) {
      if (InvokeRequired) {
        BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), new object[] { McuRtt });
        return;
      }
      // The clock view gets the data object itself and does its own formatting.
      McuRttView.McuRtt = McuRtt;
    }

    /// <summary>
    /// McuCsr_Read and McuVcc_Read report their values as status messages named MCU_SR and MCU_VCC.
    /// </summary>
    void Handler_StatusMessage(string Name, string Message) {
      if (InvokeRequired) {
        BeginInvoke(new Delegate_DLdata_StatusMessage(Handler_StatusMessage), new object[] { Name, Message });
        return;
      }
      // Any other message name is ignored.
      switch (Name) {
        case "MCU_SR": Txb_MCU_SR.Text = Message; break;
        case "MCU_VCC": Txb_MCU_Vdd.Text = Message; break;
      }
    }
    #endregion Events..

    #region Constructor...

    public DoorLight_McuAvrControl() {
      InitializeComponent();
    }

    #endregion Constructor...

    private void Tsb_McuAllRead_Click(object sender, EventArgs e) {
      // All three requests go out back to back, and none of them returns data here.
      this.DoorLight.Version_Read();
      this.DoorLight.McuCsr_Read();
      this.DoorLight.McuVcc_Read();
    }

    private void Tsb_GraphInit_Click(object sender, EventArgs e) {

    }

    private void Btn_MCU_Reset_Click(object sender, EventArgs e) {

    }

    private void Btn_MCUSR_Clear_Click(object sender, EventArgs e) {
      // Writes 0 to the status register; the Status box changes only when a later MCU_SR message
      // arrives.
      this.DoorLight.McuCsr_Write(0);
    }

    private void McuRttView_ReadClick(object sender, EventArgs e) {
      this.DoorLight.DateTime_Read();
    }

    private void McuRttView_SyncClick(object sender, EventArgs e) {
      // Sends this computer's local time.
      this.DoorLight.DateTime_Write(DateTime.Now);
    }

  }
  #endregion
}
