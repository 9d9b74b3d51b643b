/*
 * Shows and edits the HART settings of an RTU device: a setup group (mode, sensor interval), a
 * monitor group, a terminal bit mask and four per-channel child views on tabs. Assigning RtuDevice
 * subscribes four device data events, whose handlers move to the UI thread and pass the data to
 * the Data_xxx methods that fill the controls. Button and child-view events call read or write
 * methods on the device, trying RTU1_Device and then RTU3_Device, so only the matching type acts.
 * _Terminal is shared by the check box handlers and Data_HartSetup.
 */
using System;
using System.Windows.Forms;
using CommunicLib.Devices.Common;
using CommunicLib.Devices.RTU1;
using CommunicLib.Devices.RTU3;


namespace CommunicLib.Devices.RTU.Hart.Controls
{
public partial class Rtu_HartAllControl : BaseUserControl
{
 /// <summary>
 /// Current device; when it is null or neither RTU1_Device nor RTU3_Device, every `as` cast below
 /// yields null and the command handlers do nothing.
 /// </summary>
 private RTU_Device _RtuDevice;
 /// <summary>
 /// Terminal flag mask: bits 0 to 5 map to the six Term check boxes. Data_HartSetup loads it from
 /// the device, the check box handlers edit it, and Txb_Terminal shows it.
 /// </summary>
 private UInt32 _Terminal;


 /// <summary>
 /// The setter subscribes to the device's setup and monitor events only when the value is an
 /// RTU1_Device or RTU3_Device; other types are stored but raise nothing here.
 /// </summary>
 public RTU_Device RtuDevice
 {
     get { return _RtuDevice; }

     set
     {
         _RtuDevice = value;

         if (value != null)
         {
             {
                 // The separate braces let each block declare its own dev; a device matches at
                 // most one of the two casts.
                 RTU1_Device dev = value as RTU1_Device;
                 if (dev != null)
                 {
                     dev.Event_Data_HartSetup     += new Delegate_RtuData_HartSetup(Handler_Data_HartSetup);
                     dev.Event_Data_HartMonitor   += new Delegate_RtuData_HartMonitor(Handler_Data_HartMonitor);
                     dev.Event_Data_HartOneSetup  += new Delegate_RtuData_HartOneSetup(Handler_DalretraData_HartOneSetup);
                     dev.Event_Data_HartOneMonitor+= new Delegate_RtuData_HartOneMonitor(Handler_DalretraData_HartOneMonitor);
                 }
             }
             {
                 RTU3_Device dev = value as RTU3_Device;
                 if (dev != null)
                 {
                     dev.Event_Data_HartSetup      += new Delegate_RtuData_HartSetup(Handler_Data_HartSetup);
                     dev.Event_Data_HartMonitor    += new Delegate_RtuData_HartMonitor(Handler_Data_HartMonitor);
                     dev.Event_Data_HartOneSetup   += new Delegate_RtuData_HartOneSetup(Handler_DalretraData_HartOneSetup);
                     dev.Event_Data_HartOneMonitor += new Delegate_RtuData_HartOneMonitor(Handler_DalretraData_HartOneMonitor);
                 }
             }
         }

         // for setup object indices // tabPage00, tabPage01, ... tabPageMN
         HartOneView00.Channel = 0;
         // The child raises these Channel values in its UInt16EventArgs, and the handlers below
         // pass them to the device as the channel index.
         HartOneView01.Channel = 1;
         HartOneView02.Channel = 2;
         HartOneView03.Channel = 3;
     }
 }


 /// <summary>
 /// Enabling or disabling propagates to the toolbar reads, the mode and interval write buttons and
 /// all four child views.
 /// </summary>
 public override bool Buttons
 {
     get { return base.Buttons; }
     set
     {
         base.Buttons=value;

         Tsb_Setup_Read.Enabled   = value;
         Tsb_Monitor_Read.Enabled = value;

         Btn_Mode_Write.Enabled     = value;
         Btn_Interval_Write.Enabled = value;

         HartOneView00.Buttons = value;
         HartOneView01.Buttons = value;
         HartOneView02.Buttons = value;
         HartOneView03.Buttons = value;
     }
 }

 public Rtu_HartAllControl()
 {
     InitializeComponent();
     // Each item pairs display text with a mode value; Data_HartSetup selects the item whose Value
     // equals the device mode.
     Cmb_Mode.Items.Add( new HartModeItem("0 - Off", RtuData_HartSetup_Modes.Off) );
     Cmb_Mode.Items.Add( new HartModeItem("1 - On", RtuData_HartSetup_Modes.On) );
 }


  // event of ChildControl
  private void HartOneView_SetupReadClick(object sender, EventArgs e)
  {
      // Casting assumes the child sends UInt16EventArgs; any other EventArgs throws
      // InvalidCastException.
      Int32 ID1 =((UInt16EventArgs)e).Channel;

      if (_RtuDevice != null)
      {
         {
             RTU1_Device dev = _RtuDevice as RTU1_Device;
             // The returned flag is not acted on; the view changes only when the device raises
             // Event_Data_HartOneSetup, handled below.
             if (dev != null) if (dev.HartOneSetup_Read(ID1)) { }
         }
         {
             RTU3_Device dev = _RtuDevice as RTU3_Device;
             if (dev != null) if (dev.HartOneSetup_Read(ID1)) { }
         }
      }
  }

  private void HartOneView_MonitorReadClick(object sender, EventArgs e)
  {
      Int32 ID1 =((UInt16EventArgs)e).Channel;
      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          if (dev != null) if (dev.HartOneMonitor_Read(ID1)) { }
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null) if (dev.HartOneMonitor_Read(ID1)) { }
      }
  }

  private void HartOneView_OptionWriteClick(object sender, EventArgs e)
  {
      Int32 ID1    =((UInt16EventArgs)e).Channel;
      // Value carries the option word entered in the child view and is passed unchanged to the
      // device.
      UInt16 Value =((UInt16EventArgs)e).Value;

      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          if (dev != null) 
              dev.HartOneSetup_Option_Write(ID1, Value);
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null) 
              dev.HartOneSetup_Option_Write(ID1, Value);
      }
  }

  private void HartOneView_ParamWriteClick(object sender, EventArgs e)
  {
      Int32 ID1    =((UInt16EventArgs)e).Channel;
      UInt16 Value =((UInt16EventArgs)e).Value;

      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          // ID1 is narrowed to UInt16 here, unlike the other per-channel calls, which take it as
          // Int32.
          if (dev != null)
              if (dev.HartOneSetup_CommParam_Write((UInt16)ID1,  Value)) { }
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null)
              if (dev.HartOneSetup_CommParam_Write((UInt16)ID1,  Value)) { }
      }
  }

  private void HartOneView_CommStatWriteClick (object sender, EventArgs e)
  {
      Int32 ID1 = ((UInt16EventArgs)e).Channel;

      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          // Calls HartOneStat_Write for the channel with zero for its three remaining arguments.
          if (dev != null)  
              if (dev.HartOneStat_Write(ID1,0,0,0)) {}
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null)  
              if (dev.HartOneStat_Write(ID1,0,0,0)) {}
      }
 }


  // event of this user Control
  private void Tsb_Setup_Read_Click(object sender, EventArgs e)
  {
      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          // No data is returned here; results arrive through Handler_Data_HartSetup.
          if (dev != null)
              dev.HartSetup_Read();
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null)
              dev.HartSetup_Read();
      }
  }

  private void Tsb_Monitor_Read_Click(object sender, EventArgs e)
  {
      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          if (dev != null)
              dev.HartMonitor_Read();
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null)
              dev.HartMonitor_Read();
      }
  }

  private void Btn_Mode_Write_Click(object sender, EventArgs e)
  {
      HartModeItem selectedMode = Cmb_Mode.SelectedItem as HartModeItem;
      // With nothing selected in the combo, no write is sent.
      if (selectedMode == null) return;
      RtuData_HartSetup_Modes newMode = selectedMode.Value;

      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          // Only on a false result is setup re-read, so the view shows the device's mode again;
          // the interval and terminal writes re-read on true instead.
          if (dev != null) { if (!dev.HartMode_Write(newMode)) dev.HartSetup_Read(); }
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null) { if (!dev.HartMode_Write(newMode)) dev.HartSetup_Read(); }
      }
  }

  private void Btn_Interval_Write_Click(object sender, EventArgs e)
  {
      // Convert.ToUInt16 throws on empty or non-numeric text and on values outside 0 to 65535, so
      // nothing is written.
      UInt16 newValue = Convert.ToUInt16(Txb_Interval.Text);

      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          if (dev != null) { if (dev.HartInterval_Write(newValue)) dev.HartSetup_Read(); }
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null) { if (dev.HartInterval_Write(newValue)) dev.HartSetup_Read(); }
      }
  }

  private void Btn_Terminal_Write_Click(object sender, EventArgs e)
  {
      // Parsed as UInt16 although _Terminal is UInt32; all six boxes checked gives 63, well within
      // range.
      UInt16 newTerminal = Convert.ToUInt16(Txb_Terminal.Text);

      {
          RTU1_Device dev = _RtuDevice as RTU1_Device;
          if (dev != null) { if (dev.HartTerminal_Write(newTerminal)) dev.HartSetup_Read(); }
      }
      {
          RTU3_Device dev = _RtuDevice as RTU3_Device;
          if (dev != null) { if (dev.HartTerminal_Write(newTerminal)) dev.HartSetup_Read(); }
      }
  }

  private void Chb_Term_TaskInf_CheckedChanged (object sender, EventArgs e)
  {
      // Clears bit 0, then sets it again if checked. Example: _Terminal 5 (TaskInf and DataSnd),
      // unchecking TaskInf gives 5 & ...FE = 4, and the text shows "4".
      _Terminal &= 0xFFFFFFFE;
      if (Chb_Term_TaskInf.Checked) _Terminal |= 0x00000001;
      Txb_Terminal.Text = _Terminal.ToString();
  }

  private void Chb_Term_TaskErr_CheckedChanged (object sender, EventArgs e)
  {
      // Same pattern for bit 1 (value 2); the other handlers use bits 2 to 5 (4, 8, 16, 32).
      _Terminal &= 0xFFFFFFFD;
      if (Chb_Term_TaskErr.Checked) _Terminal |= 0x0000002;
      Txb_Terminal.Text = _Terminal.ToString();
  }

  private void Chb_Term_DataSnd_CheckedChanged (object sender, EventArgs e)
  {
      _Terminal &= 0xFFFFFFFB;
      if (Chb_Term_DataSnd.Checked) _Terminal |= 0x0000004;
      Txb_Terminal.Text = _Terminal.ToString();
  }

  private void Chb_Term_DataParse_CheckedChanged (object sender, EventArgs e)
  {
      _Terminal &= 0xFFFFFFF7;
      if (Chb_Term_DataParse.Checked) _Terminal |= 0x00000008;
      Txb_Terminal.Text = _Terminal.ToString();
  }

  private void Chb_Term_DataRcv_CheckedChanged (object sender, EventArgs e)
  {
      _Terminal &= 0xFFFFFFEF;
      if (Chb_Term_DataRcv.Checked) _Terminal |= 0x00000010;
      Txb_Terminal.Text = _Terminal.ToString();
  }

  private void Chb_Term_DataDecode_CheckedChanged (object sender, EventArgs e)
  {
      // Bits above bit 5 are never cleared by these handlers, so a device value like 64 survives
      // check box edits.
      _Terminal &= 0xFFFFFFDF;
      if (Chb_Term_DataDecode.Checked) _Terminal |= 0x00000020;
      Txb_Terminal.Text = _Terminal.ToString();
  }



 // device Event handles
 #region Device Event Handles

      private void Handler_Data_HartSetup(RtuData_HartSetup HartSetup)
      {
          // Device events may be raised off the UI thread; BeginInvoke queues this same handler on
          // the UI thread, where InvokeRequired is false, and the caller does not wait.
          if (this.InvokeRequired) this.BeginInvoke(new Delegate_RtuData_HartSetup(Handler_Data_HartSetup), new object[] { HartSetup });
          else                     Data_HartSetup(HartSetup);
      }

      private void Handler_Data_HartMonitor(RtuData_HartMonitor HartMonitor)
      {
          if (this.InvokeRequired) this.BeginInvoke(new Delegate_RtuData_HartMonitor(Handler_Data_HartMonitor), new object[] { HartMonitor });
          else                     Data_HartMonitor(HartMonitor);
      }

      private void Handler_DalretraData_HartOneSetup(int Channel, RtuData_HartOneSetup HartOneSetup)
      {
          if (this.InvokeRequired) this.BeginInvoke(new Delegate_RtuData_HartOneSetup(Handler_DalretraData_HartOneSetup), new object[] { Channel, HartOneSetup });
          else                     Data_HartOneSetup(Channel, HartOneSetup);
      }

      private void Handler_DalretraData_HartOneMonitor(int Channel, RtuData_HartOneMonitor HartOneMonitor)
      {
          if (this.InvokeRequired) this.BeginInvoke(new Delegate_RtuData_HartOneMonitor(Handler_DalretraData_HartOneMonitor), new object[] { Channel, HartOneMonitor });
          else                     Data_OneMonitor(Channel,HartOneMonitor);
      }

 #endregion


 // Delegate Device methods 
 #region Device Methods (Data_xxx objects --> View)

      public void Data_HartSetup   (RtuData_HartSetup HartSetup)
      {
          // _Terminal is set before the boxes because each Checked change fires its handler, which
          // rebuilds its bit from _Terminal. Example: Terminal 18 checks TaskErr and DataRcv and
          // keeps 18. If no box changes state, no handler runs and Txb_Terminal keeps its old
          // text.
          _Terminal = (UInt32) HartSetup.Terminal;

          Chb_Term_TaskInf   .Checked = ((HartSetup.Terminal & 0x0001)>0);   
          Chb_Term_TaskErr   .Checked = ((HartSetup.Terminal & 0x0002)>0);
          Chb_Term_DataSnd   .Checked = ((HartSetup.Terminal & 0x0004)>0);
          Chb_Term_DataParse .Checked = ((HartSetup.Terminal & 0x0008)>0);
          Chb_Term_DataRcv   .Checked = ((HartSetup.Terminal & 0x0010)>0);
          Chb_Term_DataDecode.Checked = ((HartSetup.Terminal & 0x0020)>0);

          // The label always shows the device's value, independent of any unsent edits in
          // Txb_Terminal.
          Lbl_Terminal.Text = HartSetup.Terminal.ToString();

          // Mode
          foreach (HartModeItem it in Cmb_Mode.Items) if (it.Value == HartSetup.Mode) { Cmb_Mode.SelectedItem = it; break;}

          Txb_Interval.Text = HartSetup.Interval.ToString();
          // Shows when the setup group was last read, using 24-hour time.
          Tssl_UpdateDT.Text= HartSetup.GroupReadDT.ToString("yyyy-MM-dd HH:mm:ss");
      }

      public void Data_HartMonitor (RtuData_HartMonitor HartMonitor)
      {
          Txb_Instaled.Text = HartMonitor.Installed.ToString();
          Txb_CommOK  .Text = HartMonitor.CommOK.ToString();
      }

      public void Data_HartOneSetup(Int32 ID1, RtuData_HartOneSetup HartOneSetup)
      {
          // Enabled channels get the "anchor.png" icon from Iml_State and others lose it.
          // TabPages[ID1] throws for an ID1 outside 0 to 3 before the switch default is reached.
          Tab_Hart.TabPages[ID1].ImageKey = HartOneSetup.Enabled ? "anchor.png" : null;
          switch(ID1)
         {   case  0: HartOneView00.Data_OneSetup = HartOneSetup;break;
             case  1: HartOneView01.Data_OneSetup = HartOneSetup;break;
             case  2: HartOneView02.Data_OneSetup = HartOneSetup;break;
             case  3: HartOneView03.Data_OneSetup = HartOneSetup;break;
             default: break;
         }
      }

      public void Data_OneMonitor   (Int32 Channel, RtuData_HartOneMonitor HartOneMonitor)
      {
          // Channels outside 0 to 3 are ignored.
          switch(Channel)
          {   case  0: HartOneView00.Data_OneMonitor  = HartOneMonitor;break;
              case  1: HartOneView01.Data_OneMonitor  = HartOneMonitor;break;
              case  2: HartOneView02.Data_OneMonitor  = HartOneMonitor;break;
              case  3: HartOneView03.Data_OneMonitor  = HartOneMonitor;break;
              default: break;
          }
      }
 #endregion


}
}
