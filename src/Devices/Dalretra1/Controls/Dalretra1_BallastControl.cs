/*
 * Shows and controls one Dalretra1_Device's ballast in a WinForms user control. Assigning Dalretra
 * subscribes the control to four device events. Each handler first re-posts itself to the UI
 * thread, then fills the gauges, text boxes, chart and status label. The toolbar buttons ask the
 * device for fresh data. The Write button, and the timer while Auto is checked, send the
 * percentage typed in Txb_BallastPerc. Dalretra must be assigned before any click or timer tick,
 * since those handlers dereference it without a null check.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiscLib;
using CommunicLib.Devices.Dalretra1;
using CommunicLib.Devices.Mcu.McuPID;
using CommunicLib.Devices.Dalretra.Data;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Dallas;


namespace CommunicLib.Devices.Dalretra1.Controls
{
  public partial class Dalretra1_BallastControl : BaseUserControl
  {
    /// <summary>
    /// Stays null until the Dalretra setter runs.
    /// </summary>
    private Dalretra1_Device _Dalretra = null;
    public Dalretra1_Device Dalretra
    {
      get { return _Dalretra; }
      set
      {
        // Unsubscribes from the old device before switching, so the old device cannot keep
        // updating this control and the control is not subscribed twice.
        if (_Dalretra != null)
        {
          _Dalretra.Event_Data_Ballast -= Handler_Data_Ballast;
          _Dalretra.Event_Data_BallastPID -= Handler_Data_BallastPID;
          _Dalretra.Event_Data_BoutSetupOutput -= Handler_DalretraData_BoutSetupOutput;
          _Dalretra.Event_Data_DallasOneValue -= Handler_DalretraData_DallasOneValue;
        }
        _Dalretra = value;
        if (value != null)
        {
          value.Event_Data_Ballast += new Delegate_Dalretra1_BallastSetup(Handler_Data_Ballast);
          value.Event_Data_BallastPID += new Mcu.McuPID.Delegate_DeviceData_McuPID(Handler_Data_BallastPID);
          value.Event_Data_BoutSetupOutput += new RTU.Bout.Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput);
          value.Event_Data_DallasOneValue += new RTU.Dallas.Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue);
        }
      }
    }
    /// <summary>
    /// The getter only forwards to the base class; the setter also enables or disables the Ballast
    /// Read toolbar button.
    /// </summary>
    public override bool Buttons
    {
      get
      {
        return base.Buttons;
      }
      set
      {
        base.Buttons = value;
        Tsb_BallastRead.Enabled = value;
      }
    }

    public Dalretra1_BallastControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Only channel 3 is shown; any other channel is ignored. The PWM series shares the "%" unit
    /// and the argument value 1 with the "Ballast Max" series.
    /// </summary>
    private void Data_OneBoutSetupOutput(int Channel, RTU.Bout.RtuData_BoutSetupOutput SetupOutput)
    {
      switch(Channel)
      {
        case 3:
          Dvg_Bout3Pwm.Value = (float)SetupOutput.CurrOutput;
          Dcrt_Data.DataInsert("Ballast PWM", "%", Color.Blue, 1, SetupOutput.GroupReadDT, SetupOutput.CurrOutput);
          break;
      }
    }
    /// <summary>
    /// Channel 6 only updates the switch-temperature gauge. Channel 7 updates the
    /// ballast-temperature gauge and the chart. Other channels are ignored.
    /// </summary>
    private void Data_DallasOneValue(int Channel, RTU.Dallas.RtuData_DallasOneValue DallasValue)
    {
      switch (Channel)
      {
        case 6:
          Dvg_BallastSwitchTemp.Value = (float)DallasValue.Value;
          break;
        case 7:
          Dvg_BallastTemp.Value = (float)DallasValue.Value;
          Dcrt_Data.DataInsert("Ballast Temp", "°C", Color.Red, 0, DallasValue.GroupReadDT, DallasValue.Value);
          break;
      }
    }
    //==========================================================================
    private void Handler_Data_Ballast(Dalretra1Data_BallastSetup Ballast)
    {
      // Device events may arrive off the UI thread. BeginInvoke queues the same handler on the UI
      // thread without waiting, and the else branch then runs there.
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Delegate_Dalretra1_BallastSetup(Handler_Data_Ballast),
          new object[] { Ballast });
      }
      else
      {
        Dvg_BallastPerc.Value = (float)Ballast.OutputLimit;
        Txb_BallastTaskState.Text = Ballast.TaskState.ToString();
        Txb_BallastOutputState.Text = Ballast.State.ToString();
        Dcrt_Data.DataInsert("Ballast Max", "%", Color.LightBlue, 1, Ballast.GroupReadDT, Ballast.OutputLimit);
        // Shows the time of the last read from the device data, not the local clock.
        Tssl_UpdateDT.Text = Ballast.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
      }
    } // Handler_Data_Ballast (Dalretra1Data_BallastSetup Ballast)

    private void Handler_Data_BallastPID(Mcu.McuPID.DeviceData_McuPID McuPID)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new Mcu.McuPID.Delegate_DeviceData_McuPID(Handler_Data_BallastPID),
          new object[] { McuPID });
      }
      else
      {
        McuPIDView.McuPID = McuPID;
      }
    }
    #region Event handlers for dalretra device data
    private void Handler_DalretraData_BoutSetupOutput(int Channel, RTU.Bout.RtuData_BoutSetupOutput SetupOutput)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new RTU.Bout.Delegate_RtuData_BoutSetupOutput(Handler_DalretraData_BoutSetupOutput),
          new object[] { Channel, SetupOutput });
      }
      else
      {
        Data_OneBoutSetupOutput(Channel, SetupOutput);
      }
    }

    private void Handler_DalretraData_DallasOneValue(int Channel, RTU.Dallas.RtuData_DallasOneValue DallasValue)
    {
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new RTU.Dallas.Delegate_RtuData_DallasOneValue(Handler_DalretraData_DallasOneValue),
          new object[] { Channel, DallasValue });
      }
      else
      {
        Data_DallasOneValue(Channel, DallasValue);
      }
    }
    #endregion dalretra event handlers
    //==========================================================================
    private void Tsb_BallastRead_Click(object sender, EventArgs e)
    {
      Dalretra.Ballast_Setup_Read();
    }

    private void Tsb_BallastPIDRead_Click(object sender, EventArgs e)
    {
      Dalretra.Ballast_PID_Read();
    }
    private void Btn_BallastPercWrite_Click(object sender, EventArgs e)
    {
      short ballast;
      // Text that is not a whole number in the short range, such as "12.5" or "40000", silently
      // sends nothing.
      if (!short.TryParse(Txb_BallastPerc.Text, out ballast))
        return;
      // The status label and the setup re-read run only when Ballast_Value_Write returns false.
      // The re-read refreshes the gauge with the value the device reports.
      if (!Dalretra.Ballast_Value_Write(ballast))
      {
        Tssl_BallastValueTime.Text = string.Format("Send: {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
        Dalretra.Ballast_Setup_Read();
      }
    }

    /// <summary>
    /// Fires every 30000 ms while enabled. It repeats the Write button's send but does not re-read
    /// the setup.
    /// </summary>
    private void Tmr_BallastValue_Tick(object sender, EventArgs e)
    {
      short ballast;
      if (!short.TryParse(Txb_BallastPerc.Text, out ballast))
        return;
      if (!Dalretra.Ballast_Value_Write(ballast))
      {
        Tssl_BallastValueTime.Text = string.Format("Send: {0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
      }
    }

    private void Chb_BallastValueAuto_CheckedChanged(object sender, EventArgs e)
    {
      // The Auto checkbox is the only thing that starts or stops the periodic send.
      Tmr_BallastValue.Enabled = Chb_BallastValueAuto.Checked;
    }

  }
}
