/*
 * Monitor panel that hands one device to six input and four output child controls, shows the
 * device clock, and polls the device on demand or on a timer. The Auto toolbar button starts and
 * stops the timer, and each tick runs the same AllRead as the All Read button. Clock data arrives
 * through the device's McuRtt event and is marshalled to the UI thread before display.
 */
using System;
using System.Windows.Forms;

using MiscLib;
using CommunicLib.Devices.Mcu.McuRtt;

namespace CommunicLib.Devices.DoorLight.Controls {
  #region DoorLight_MonitorControl

  public partial class DoorLight_MonitorControl : UserControl {

    #region Variables...

    DoorLight_Device _DoorLight;
    #endregion Variables...

    #region Properties...

    public DoorLight_Device DoorLight {
      get { return _DoorLight; }
      set {
        // Children get the same value, including null.
        _DoorLight = value;
        Input0.DoorLight = value;
        Input1.DoorLight = value;
        Input2.DoorLight = value;
        Input3.DoorLight = value;
        Input4.DoorLight = value;
        Input5.DoorLight = value;
        Output0.DoorLight = value;
        Output1.DoorLight = value;
        Output2.DoorLight = value;
        Output3.DoorLight = value;
        if (value != null) {
          value.Event_Data_McuRtt += Handler_Data_McuRtt;
        }
      }
    }

    /// <summary>
    /// Write-only; it enables or disables the toolbar, the clock view buttons and the four outputs
    /// together, and leaves the input controls as they are.
    /// </summary>
    public bool Buttons {
      set {
        Tsp_Monitor.Enabled = value;
        McuRttView.Buttons = value;
        Output0.Buttons = value;
        Output1.Buttons = value;
        Output2.Buttons = value;
        Output3.Buttons = value;
      }
    }
    #endregion Properties...

    #region methods...
    /// <summary>
    /// Requests are only sent here; replies come back later through device events.
    /// </summary>
    void AllRead() {
      this.DoorLight.Monitor_Read();
      this.DoorLight.Counters_Read();
      this.DoorLight.Version_Read();
      this.DoorLight.McuCsr_Read();
      this.DoorLight.McuVcc_Read();

    }

    #endregion methods..

    #region Constructor...

    public DoorLight_MonitorControl() {
      InitializeComponent();
    }

    #endregion Constructor...

    #region Handlers...

    void Handler_Data_McuRtt(DeviceData_McuRtt McuRtt) {
      // Queues the call on the UI thread when raised elsewhere.
      if (InvokeRequired) {
        BeginInvoke(new Delegate_DeviceData_McuRtt(Handler_Data_McuRtt), new object[] { McuRtt });
        return;
      }
      McuRttView.McuRtt = McuRtt;
    }

    /// <summary>
    /// With Interval 4000, this polls every four seconds while Auto is checked.
    /// </summary>
    void Tmr_Automatic_Tick(object sender, EventArgs e) {
      AllRead();
    }

    private void Tsb_MonitorAll_Read_Click(object sender, EventArgs e) {
      AllRead();
    }

    private void Tsb_Automatic_CheckedChanged(object sender, EventArgs e) {
      // CheckOnClick flips Checked on each click, so the timer follows the button state.
      Tmr_Automatic.Enabled = Tsb_Automatic.Checked;
    }

    private void McuRttView_ReadClick(object sender, EventArgs e) {
      this.DoorLight.DateTime_Read();
    }

    private void McuRttView_SyncClick(object sender, EventArgs e) {
      // Sends this computer's local time.
      this.DoorLight.DateTime_Write(DateTime.Now);
    }

    #endregion Handlers...

  }
  #endregion DoorLight_MonitorControl

}
