/*
 * Shows every binary output channel of an RTU3 device in one scrolling table and passes user edits
 * and toolbar actions back to the device. Assigning a device detaches the previous one's four data
 * events, rebuilds the table for the new channel count and attaches the new device's events. Those
 * events may arrive off the UI thread, so each handler re-posts itself with BeginInvoke before the
 * Data_ methods hand the payload to the row whose Channel matches and refresh the status strip.
 * Rows raise write events carrying a channel and value; the matching handler calls the device
 * write and, when it returns false, re-reads that channel so the row shows the device's values
 * again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU.Bout;
using CommunicLib.Devices.RTU.Controls;
using CommunicLib.Devices.Dalretra3.Data;

namespace CommunicLib.Devices.RTU3.Bout.Controls
{
  public partial class Rtu3_BoutAllControl : BaseUserControl
  {
    /// <summary>
    /// Device whose data is shown; change it only through RtuDevice so event subscriptions stay
    /// paired with the current device.
    /// </summary>
    private RTU3_Device _Rtu3Device = null;
    /// <summary>
    /// Channel count the table was last built for; with a new device reporting the same count,
    /// LayoutCheck leaves the existing rows alone, and a count of 0 keeps the designer-made table.
    /// </summary>
    private int _OutputCount = 0;
    public Rtu3_BoutAllControl()
    {
      InitializeComponent();
    }

    #region Properties...
    [DefaultValue(null)]
    public RTU3_Device RtuDevice
    {
      get { return _Rtu3Device; }
      set
      {
        // Detaching with new delegate instances works because delegate equality compares target
        // and method, so a replaced device no longer updates this control.
        if (_Rtu3Device != null)
        {
          _Rtu3Device.Event_Data_BoutSetupOutput -= new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput);
          _Rtu3Device.Event_Data_BoutExtSetup -= new Delegate_RtuData_BoutExtSetup(Handler_Data_BoutExtSetup);
          _Rtu3Device.Event_Data_BoutAutoSetup -= new Delegate_RtuData_BoutAutoSetup(Handler_Data_BoutAutoSetup);
          _Rtu3Device.Event_Data_BoutPwmSetup -= new Delegate_RtuData_BoutPwmSetup(Handler_Data_BoutPwmSetup);
        }
        // Assigned before LayoutCheck runs, since LayoutCheck reads _Rtu3Device.Data for each
        // row's support flags; assigning null only detaches and keeps the current rows.
        _Rtu3Device = value;
        if (value != null)
        {
          // The layout is built only when the device data is Dalretra3Data, and its channel count
          // decides how many rows the table gets.
          if (value.Data is Dalretra3Data Dalretra3Data)
            LayoutCheck(Dalretra3Data.Bout_ChannelCount);
          value.Event_Data_BoutSetupOutput += new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput);
          value.Event_Data_BoutExtSetup += new Delegate_RtuData_BoutExtSetup(Handler_Data_BoutExtSetup);
          value.Event_Data_BoutAutoSetup += new Delegate_RtuData_BoutAutoSetup(Handler_Data_BoutAutoSetup);
          value.Event_Data_BoutPwmSetup += new Delegate_RtuData_BoutPwmSetup(Handler_Data_BoutPwmSetup);
        }
      }
    }

    [DefaultValue(false)]
    public override bool Buttons
    {
      get { return base.Buttons; }
      set
      {
        // Besides the base behaviour, the three toolbar buttons follow this flag.
        base.Buttons = value;
        Tsb_AllRead.Enabled = value;
        Tsb_AllOffWrite.Enabled = value;
        Tsb_AllOnWrite.Enabled = value;
      }
    }

    #endregion Properties...

    #region public void Data...
    /// <summary>
    /// Every row whose Channel matches gets the data; the status strip is updated even when no row
    /// matches.
    /// </summary>
    public void Data_OneBoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
    {
      foreach (Control View in Tlp_BoutAll.Controls)
        if (View is Rtu_BoutOneControl BoutOneView)
        {
          if (BoutOneView.Channel == Channel)
            BoutOneView.SetupOutput = SetupOutput;
        }
      StatusStrip_UpdateDT(Tssl_UpdateDT, SetupOutput);
      // Shows the last channel that reported, e.g. "Setup #3" after channel 3's setup arrives.
      Tssl_BoutSetup.Text = $"Setup #{Channel}";
      StatusStrip_GroupState(Tssl_BoutSetupGroupState, SetupOutput);
    }
    public void Data_OneBoutExtSetup(int Channel, RtuData_BoutExtSetup ExtSetup)
    {
      foreach (Control View in Tlp_BoutAll.Controls)
        if (View is Rtu_BoutOneControl BoutOneView)
        {
          if (BoutOneView.Channel == Channel)
            BoutOneView.ExtSetup = ExtSetup;
        }
      StatusStrip_UpdateDT(Tssl_UpdateDT, ExtSetup);
      Tssl_BoutExtSetup.Text = $"ExtSetup #{Channel}";
      StatusStrip_GroupState(Tssl_BoutExtSetupGroupState, ExtSetup);
    }
    public void Data_OneBoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
    {
      foreach (Control View in Tlp_BoutAll.Controls)
        if (View is Rtu_BoutOneControl BoutOneView)
        {
          if (BoutOneView.Channel == Channel)
            BoutOneView.AutoSetup = AutoSetup;
        }
      StatusStrip_UpdateDT(Tssl_UpdateDT, AutoSetup);
      Tssl_BoutAutoSetup.Text = $"AutoSetup #{Channel}";
      StatusStrip_GroupState(Tssl_BoutAutoSetupGroupState, AutoSetup);
    }
    /// <summary>
    /// Searches the table instead of using the designer field, because LayoutCheck replaces all
    /// table contents with a newly created PWM setup view.
    /// </summary>
    public void Data_PwmSetup(RtuData_BoutPwmSetup BoutPwmSetup)
    {
      foreach (Control View in Tlp_BoutAll.Controls)
        if (View is Rtu_BoutPwmSetupControl BoutPwmSetupView)
        {
          BoutPwmSetupView.PwmSetup = BoutPwmSetup;
        }
    }
    #endregion public void Data...

    #region private void LayoutCheck...
    /// <summary>
    /// Rebuilds the table only when the count changes. Example with OutputCount 3: rows 0 to 2 get
    /// a Rtu_BoutOneControl with Channel 0, 1 and 2, RowCount ends at 4, and the PWM setup view
    /// sits in row 3.
    /// </summary>
    private void LayoutCheck(int OutputCount)
    {
      if (OutputCount != _OutputCount)
      {
        // Suspending layout keeps the table from relaying itself after every added row.
        Tlp_BoutAll.SuspendLayout();
        Tlp_BoutAll.Controls.Clear();
        Tlp_BoutAll.RowStyles.Clear();
        Tlp_BoutAll.RowCount = 0;
        for (int Row = 0; Row < OutputCount; Row++)
        {
          int Column = 0;
          // Grows the table one auto-sized row at a time as each channel row is added.
          if (Tlp_BoutAll.RowCount <= Row)
          {
            Tlp_BoutAll.RowCount = Row + 1;
            Tlp_BoutAll.RowStyles.Add(new RowStyle(SizeType.AutoSize));
          }
          Rtu_BoutOneControl View = new Rtu_BoutOneControl();
          View.Dock = DockStyle.Fill;
          View.Channel = Row;
          // Support flags come from BoutAll[Row], so BoutAll needs at least OutputCount entries.
          if (_Rtu3Device.Data is Dalretra3Data DalretraData)
          {
            View.ExtSetupEnabled = DalretraData.BoutAll[Row].ExtSetupSupport;
            View.AutoSetupEnabled = DalretraData.BoutAll[Row].AutoSetupSupport;
          }
          // All rows share these handlers; the handlers tell channels apart by the Channel carried
          // in the event args.
          View.SetupWriteClick += new EventHandler(BoutView_SetupWriteClick);
          View.OutputWriteClick += new EventHandler(BoutView_OutputWriteClick);
          View.OnTotalTimeWriteClick += new EventHandler(BoutView_OnTotalTimeWriteClick);
          View.OnTimesWriteClick += new EventHandler(BoutView_OnTimesWriteClick);
          View.PwmMinWriteClick += new EventHandler(BoutView_PwmMinWriteWriteClick);
          View.PwmMaxWriteClick += new EventHandler(BoutView_PwmMaxWriteWriteClick);
          View.PwmSpeedWriteClick += new EventHandler(BoutView_PwmSpeedWriteClick);
          View.PwmTimeWriteClick += new EventHandler(BoutView_PwmTimeWriteClick);
          View.AutoModeWriteClick += new EventHandler(BoutView_AutoModeWriteClick);
          Tlp_BoutAll.Controls.Add(View, column: Column, row: Row);
        }
        // One extra row after the channels holds the shared PWM setup view.
        Tlp_BoutAll.RowCount += 1;
        Tlp_BoutAll.RowStyles.Add(new RowStyle(SizeType.AutoSize));
        Rtu_BoutPwmSetupControl BoutPwmSetupView = new Rtu_BoutPwmSetupControl();
        BoutPwmSetupView.Dock = DockStyle.Fill;
        BoutPwmSetupView.FreqWriteClick += new EventHandler(BoutPwmSetupView_FreqWriteClick);
        Tlp_BoutAll.Controls.Add(BoutPwmSetupView, column: 0, row: OutputCount);
        Tlp_BoutAll.ResumeLayout();
        // Taken after ResumeLayout so the auto-sized table's Size includes the new rows, letting
        // the panel scroll to all of them.
        Pan_Bouts.AutoScrollMinSize = Tlp_BoutAll.Size;
        _OutputCount = OutputCount;
      }
    }
    #endregion private void LayoutCheck...

    #region private void Tsb_AllRead_...
    /// <summary>
    /// Requests data, extended setup and auto setup for each channel, then the PWM setup once;
    /// replies arrive through the device events and a failed read does not stop the loop.
    /// </summary>
    private void Tsb_AllRead_Click(object sender, EventArgs e)
    {
      if (_Rtu3Device == null)
        throw new NullReferenceException();
      if (_Rtu3Device.Data is Rtu3Data Data)
      {
        for (int Channel = 0; Channel < Data.Bout_ChannelCount; Channel++)
        {
          if (!_Rtu3Device.BoutOne_Data_Read(Channel))
          {
          }
          if (!_Rtu3Device.BoutOne_ExtSetup_Read(Channel))
          {
          }
          if (!_Rtu3Device.BoutOne_AutoSetup_Read(Channel))
          {
          }
        }
        if (!_Rtu3Device.Bout_PwmSetup_Read())
        {
        }
      }
    }
    #endregion Tsb_AllRead_...
    #region private void Tsb_AllOffWrite_...
    /// <summary>
    /// Writes output value 0 to every channel reported by the device data.
    /// </summary>
    private void Tsb_AllOffWrite_Click(object sender, EventArgs e)
    {
      if (_Rtu3Device == null)
        throw new NullReferenceException();
      if (_Rtu3Device.Data is Rtu3Data Data)
      {
        for (int Channel = 0; Channel < Data.Bout_ChannelCount; Channel++)
        {
          if (!_Rtu3Device.BoutOne_Output_Write(Channel, 0))
          {
          }
        }
      }
    }
    #endregion private void Tsb_AllOffWrite_...
    #region private void Tsb_AllOnWrite_...
    /// <summary>
    /// Same loop as All Off, writing output value 100 to every channel.
    /// </summary>
    private void Tsb_AllOnWrite_Click(object sender, EventArgs e)
    {
      if (_Rtu3Device == null)
        throw new NullReferenceException();
      if (_Rtu3Device.Data is Rtu3Data Data)
      {
        for (int Channel = 0; Channel < Data.Bout_ChannelCount; Channel++)
        {
          if (!_Rtu3Device.BoutOne_Output_Write(Channel, 100))
          {
          }
        }
      }
    }
    #endregion private void Tsb_AllOnWrite_...

    #region Control BoutView Write...
    /// <summary>
    /// e must be UInt16EventArgs or the cast throws InvalidCastException. With no device, the ?.
    /// comparison is null == false, which is false, so nothing is re-read.
    /// </summary>
    private void BoutView_SetupWriteClick(object sender, EventArgs e)
    {
      int Channel = ((UInt16EventArgs)e).Channel;
      ushort Value = ((UInt16EventArgs)e).Value;
      if (_Rtu3Device?.BoutOne_Setup_Write(Channel, Value) == false)
      {
        _Rtu3Device?.BoutOne_Data_Read(Channel);
      }
    }
    /// <summary>
    /// On a failed write, re-reading the channel data restores the row's shown output from the
    /// device.
    /// </summary>
    private void BoutView_OutputWriteClick(object sender, EventArgs e)
    {
      int Channel = ((UInt16EventArgs)e).Channel;
      ushort Value = ((UInt16EventArgs)e).Value;
      if (_Rtu3Device != null)
      {
        if (!_Rtu3Device.BoutOne_Output_Write(Channel, Value))
          _Rtu3Device.BoutOne_Data_Read(Channel);
      }
    }
    /// <summary>
    /// These two handlers take UInt32EventArgs and pass the full 32-bit Value to the device write.
    /// </summary>
    private void BoutView_OnTotalTimeWriteClick(object sender, EventArgs e)
    {
      int Channel = ((UInt32EventArgs)e).Channel;
      ushort Value = (ushort)((UInt32EventArgs)e).Value;
      if (_Rtu3Device != null)
      {
        if (!_Rtu3Device.BoutOne_TotalTime_Write(Channel, ((UInt32EventArgs)e).Value))
          _Rtu3Device.BoutOne_Data_Read(Channel);
      }
    }
    private void BoutView_OnTimesWriteClick(object sender, System.EventArgs e)
    {
      int Channel = ((UInt32EventArgs)e).Channel;
      ushort Value = (ushort)((UInt32EventArgs)e).Value;
      if (_Rtu3Device != null)
      {
        if (!_Rtu3Device.BoutOne_Times_Write(Channel, ((UInt32EventArgs)e).Value))
          _Rtu3Device.BoutOne_Data_Read(Channel);
      }
    }

    /// <summary>
    /// PWM min, max and speed writes re-read the extended setup on failure, whose event refreshes
    /// that row's ExtSetup.
    /// </summary>
    private void BoutView_PwmMinWriteWriteClick(object sender, System.EventArgs e)
    {
      int Channel = ((UInt16EventArgs)e).Channel;
      ushort Value = ((UInt16EventArgs)e).Value;
      if (!_Rtu3Device.BoutOne_PwmMin_Write(((UInt16EventArgs)e).Channel, ((UInt16EventArgs)e).Value))
        _Rtu3Device.BoutOne_ExtSetup_Read(Channel);
    }
    private void BoutView_PwmMaxWriteWriteClick(object sender, System.EventArgs e)
    {
      int Channel = ((UInt16EventArgs)e).Channel;
      ushort Value = ((UInt16EventArgs)e).Value;
      if (!_Rtu3Device.BoutOne_PwmMax_Write(Channel, Value))
        _Rtu3Device.BoutOne_ExtSetup_Read(Channel);
    }
    private void BoutView_PwmSpeedWriteClick(object sender, System.EventArgs e)
    {
      int Channel = ((UInt16EventArgs)e).Channel;
      ushort Value = ((UInt16EventArgs)e).Value;
      if (!_Rtu3Device.BoutOne_PwmSpeed_Write(Channel, Value))
        _Rtu3Device.BoutOne_ExtSetup_Read(Channel);
    }
    /// <summary>
    /// The value is cast to ushort before writing, so a UInt32 value above 65535 keeps only its low
    /// 16 bits, e.g. 70000 becomes 4464.
    /// </summary>
    private void BoutView_PwmTimeWriteClick(object sender, System.EventArgs e)
    {
      int Channel = ((UInt32EventArgs)e).Channel;
      ushort Value = (ushort)((UInt32EventArgs)e).Value;
      if (!_Rtu3Device.BoutOne_PwmTime_Write(Channel, Value))
        _Rtu3Device.BoutOne_ExtSetup_Read(Channel);
    }
    /// <summary>
    /// Auto mode failures re-read the auto setup, whose event refreshes the row's AutoSetup.
    /// </summary>
    private void BoutView_AutoModeWriteClick(object sender, System.EventArgs e)
    {
      int Channel = ((UInt16EventArgs)e).Channel;
      ushort Value = ((UInt16EventArgs)e).Value;
      if (!_Rtu3Device.BoutOne_AutoMode_Write(Channel, Value))
        _Rtu3Device.BoutOne_AutoSetup_Read(Channel);
    }
    /// <summary>
    /// Frequency belongs to the shared PWM setup, so no channel is used and a failure re-reads the
    /// whole PWM setup.
    /// </summary>
    private void BoutPwmSetupView_FreqWriteClick(object sender, System.EventArgs e)
    {
      ushort Value = ((UInt16EventArgs)e).Value;
      if (!_Rtu3Device.Bout_PwmSetup_Freq_Write(Value))
        _Rtu3Device.Bout_PwmSetup_Read();
    }
    #endregion Control BoutView Write...

    #region Handler_Data...
    /// <summary>
    /// Device events may fire on another thread; BeginInvoke queues this same handler on the UI
    /// thread without blocking the caller, and there InvokeRequired is false so the data is
    /// applied.
    /// </summary>
    private void Handler_Data_BoutSetupOutput(int Channel, RtuData_BoutSetupOutput SetupOutput)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_RtuData_BoutSetupOutput(Handler_Data_BoutSetupOutput), Channel, SetupOutput);
      else
        Data_OneBoutSetupOutput(Channel, SetupOutput);
    }
    private void Handler_Data_BoutExtSetup(int Channel, RtuData_BoutExtSetup ExtSetup)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_RtuData_BoutExtSetup(Handler_Data_BoutExtSetup), Channel, ExtSetup);
      else
        Data_OneBoutExtSetup(Channel, ExtSetup);
    }
    private void Handler_Data_BoutAutoSetup(int Channel, RtuData_BoutAutoSetup AutoSetup)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_RtuData_BoutAutoSetup(Handler_Data_BoutAutoSetup), Channel, AutoSetup);
      else
        Data_OneBoutAutoSetup(Channel, AutoSetup);
    }
    /// <summary>
    /// Same marshalling pattern as the per-channel handlers, for the single PWM setup record.
    /// </summary>
    private void Handler_Data_BoutPwmSetup(RtuData_BoutPwmSetup BoutPwmSetup)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_RtuData_BoutPwmSetup(Handler_Data_BoutPwmSetup), BoutPwmSetup);
      else
        Data_PwmSetup(BoutPwmSetup);
    }
    #endregion Handler_Data...
  }
}
