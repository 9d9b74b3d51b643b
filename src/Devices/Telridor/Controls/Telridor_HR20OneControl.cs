/*
 * Shows one HR20 channel's setup and monitor data in a WinForms user control and turns its button
 * clicks into events. The host pushes data in through Data_HR20OneSetup, Data_HR20OneMonitor and
 * Data_HR20OneCaption. The click handlers put the current Channel into a UInt16EventArgs or
 * Int16EventArgs and raise the matching public event only if it has subscribers, so Channel should
 * be set before the user can click. Buttons enables or disables the toolbar and both Write buttons
 * together.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CommunicLib.Devices.Telridor.HR20;
using CommunicLib.Devices.Common;

namespace CommunicLib.Devices.Telridor.Controls
{
  public partial class Telridor_HR20OneControl: UserControl
  {
    /// <summary>
    /// Copied into every event argument raised here; it stays 0 unless the host sets Channel.
    /// </summary>
    private int  _Channel;
    private bool _Buttons;

    public Telridor_HR20OneControl()
    {
      InitializeComponent();
    }
    public int  Channel
    {
      get {return _Channel;}
      set {_Channel = value;}
    }
    /// <summary>
    /// Setting this enables or disables the whole Tls_Main toolbar and both Write buttons at once.
    /// The SystemView buttons are not touched by this setter.
    /// </summary>
    public bool Buttons
    {
      get {return _Buttons;}
      set
      {
        _Buttons = value; 
        Tls_Main.Enabled     = value;
        Btn_Option_Write.Enabled    = value; 
        Btn_CommParam_Write.Enabled = value;
      }
    }
    /// <summary>
    /// Handlers of these events receive a UInt16EventArgs or Int16EventArgs as e and must cast it
    /// to read Channel and Value.
    /// </summary>
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks SetupRead button")]
    public event EventHandler SetupReadClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks SetupWrite button")]
    public event EventHandler SetupWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks CommParamWrite button")]
    public event EventHandler CommParamWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks MonitorRead button")]
    public event EventHandler MonitorReadClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks ConfigRead button")]
    public event EventHandler ConfigReadClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks McuStateWrite button")]
    public event EventHandler McuStateWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks McuCsrWrite button")]
    public event EventHandler McuCsrWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks WantedWrite button")]
    public event EventHandler WantedWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks ModeWrite button")]
    public event EventHandler ModeWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks ValveWrite button")]
    public event EventHandler ValveWriteClick;
    [Browsable(true), Category("UserAction"), Description("Invoked when user clicks WorkModeWrite button")]
    public event EventHandler WorkModeWriteClick;


    /// <summary>
    /// Option and CommParam appear as four hex digits (0x0305 shows as "0305"), while CommAddr and
    /// CommRetry appear in decimal.
    /// </summary>
    public void Data_HR20OneSetup(TelridorData_HR20OneSetup HR20OneSetup)
    {
      Chb_Enabled.Checked        = HR20OneSetup.Enabled;
      Chb_DateTimeSynchro.Checked= HR20OneSetup.DateTimeSynchro;
      Txb_Option.Text            = HR20OneSetup.Option.ToString("X4");
      
      Txb_CommAddr.Text          = HR20OneSetup.CommAddr.ToString();
      Txb_CommRetry.Text         = HR20OneSetup.CommRetry.ToString();
      Txb_CommParam.Text         = HR20OneSetup.CommParam.ToString("X4");
    }
    /// <summary>
    /// The state text, image and time are always refreshed. The three value views and SystemView
    /// change only when State is OK, so after a failed read they keep the last good values. The
    /// image is looked up by key, and a key not in Iml_State leaves no image.
    /// </summary>
    public void Data_HR20OneMonitor(TelridorData_HR20OneMonitor HR20OneMonitor)
    {
      Txb_State.Text      = HR20OneMonitor.State_ToString();
      Pic_State.Image     = Iml_State.Images[HR20OneMonitor.State_ImageString()];
      Txb_StateDT.Text    = HR20OneMonitor.StateDTS_ToString();

      if(HR20OneMonitor.State == TelridorData_HR20_States.OK)
      {
        Dvv_TempWanted.Value        = HR20OneMonitor.Master.TempWanted;
        Dvv_TempWanted.ValueDateTime= HR20OneMonitor.Master.McuRtt.DeviceNow;
        Dvv_TempMeasure.Value       = HR20OneMonitor.Master.TempMeasure;
        Dvv_TempMeasure.ValueDateTime= HR20OneMonitor.Master.McuRtt.DeviceNow;
        Dvv_Valve.Value             = (double)HR20OneMonitor.Master.Valve;
        Dvv_Valve.ValueDateTime     = HR20OneMonitor.Master.McuRtt.DeviceNow;

        SystemView.Master = HR20OneMonitor.Master;
      }
      
      // PercOK is rounded to one decimal, so 97.26 shows as "Perc=97.3%".
      Tssl_LastReadDT.Text= string.Format("LastReadDT={0:yyyy-MM-dd HH:mm:ss}",HR20OneMonitor.GroupReadDT);
      Tssl_SndCount.Text  = string.Format("SndCount={0}",HR20OneMonitor.Stat.SndCount);
      Tssl_RcvCount.Text  = string.Format("RcvCount={0}",HR20OneMonitor.Stat.RcvCount);
      Tssl_CommPerc.Text  = string.Format("Perc={0:0.0}%",HR20OneMonitor.Stat.PercOK);
    }
    public void Data_HR20OneCaption(string Caption)
    {
      Txb_DeviceCaption.Text = Caption;
    }


    /// <summary>
    /// A Read click from SystemView raises no event.
    /// </summary>
    private void SystemView_Read_Click(object sender,EventArgs e)
    {
      
    }

    /// <summary>
    /// Sends 32768 (0x8000, only the top bit set) through McuStateWriteClick.
    /// </summary>
    private void SystemView_Sync_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      e1.Value   = 32768;
      if(McuStateWriteClick!=null) McuStateWriteClick(this,e1);
    }

    /// <summary>
    /// Forwards SystemView's own argument object with its Value unchanged and only Channel
    /// overwritten. Any other argument type throws InvalidCastException here.
    /// </summary>
    private void SystemView_Wanted_Click(object sender,EventArgs e)
    {
      Int16EventArgs e1= (Int16EventArgs)e;

      e1.Channel = Channel;
      if(WantedWriteClick!=null) WantedWriteClick(this,e1);
    }

    private void SystemView_Mode_Click(object sender,EventArgs e)
    {
      Int16EventArgs e1= (Int16EventArgs)e;

      e1.Channel = Channel;
      if(ModeWriteClick!=null) ModeWriteClick(this,e1);
    }

    /// <summary>
    /// Raises the same event with the same Value 0 as the SR Clear toolbar button, so subscribers
    /// cannot tell the two apart.
    /// </summary>
    private void SystemView_McuCsr_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      e1.Value   = 0;
      if(McuCsrWriteClick!=null) McuCsrWriteClick(this,e1);
    }

    /// <summary>
    /// Value keeps its default for the read requests here and in the next two handlers.
    /// </summary>
    private void Tsb_SetupRead_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      if(SetupReadClick!=null) SetupReadClick(this,e1);
    }

    private void Tsb_MonitorRead_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      if(MonitorReadClick!=null) MonitorReadClick(this,e1);
    }

    private void Tsb_ConfigRead_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      if(ConfigReadClick!=null) ConfigReadClick(this,e1);
    }

    /// <summary>
    /// The toolbar button captioned "Recalib" raises ValveWriteClick with the fixed value -1.
    /// </summary>
    private void Tsb_Valve_Write_Click(object sender,EventArgs e)
    {
      Int16EventArgs e1= new Int16EventArgs();

      e1.Channel = Channel;
      e1.Value   = -1;
      if(ValveWriteClick!=null) ValveWriteClick(this,e1);
    }

    private void Tsb_McuSrClear_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      e1.Value   = 0;
      if(McuCsrWriteClick!=null) McuCsrWriteClick(this,e1);
    }

    /// <summary>
    /// The Reset toolbar button raises WorkModeWriteClick with Value left at its default.
    /// </summary>
    private void Tsb_McuReset_Click(object sender,EventArgs e)
    {
      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      if(WorkModeWriteClick!=null) WorkModeWriteClick(this,e1);
    }

    /// <summary>
    /// Builds Option from the check boxes only, ignoring any text typed into Txb_Option. Bit 0 is
    /// Enabled and bit 1 is DateTimeSynchro: both checked gives 3, shown as "0003". Other bits of a
    /// loaded Option are dropped.
    /// </summary>
    private void Btn_Option_Write_Click(object sender,EventArgs e)
    {
      UInt16 Option=0;

      Option += (UInt16)(Chb_Enabled.Checked?1:0);
      Option += (UInt16)(Chb_DateTimeSynchro.Checked?2:0);
      Txb_Option.Text = Option.ToString("X4");

      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      e1.Value   = Option;
      if(SetupWriteClick!=null) SetupWriteClick(this,e1);
    }

    private void Btn_CommParam_Write_Click(object sender,EventArgs e)
    {
      // Byte.TryParse rejects text that is not a whole number from 0 to 255, such as the
      // designer's "???", and then no event is raised. The address fills the low byte and the
      // retry count the high byte: address 5 with retry 3 gives 0x0305, shown as "0305".
      Byte CommAddr, CommRetry;
      if (!Byte.TryParse(Txb_CommAddr.Text, out CommAddr) || !Byte.TryParse(Txb_CommRetry.Text, out CommRetry)) return;
      UInt16 CommParam = CommAddr;

      // The largest case, 255 and 255, gives 0xFFFF, so the sum always fits in UInt16.
      CommParam += (UInt16)(CommRetry << 8);
      // The text box shows the packed value even when no handler is subscribed.
      Txb_CommParam.Text = CommParam.ToString("X4");

      UInt16EventArgs e1= new UInt16EventArgs();

      e1.Channel = Channel;
      e1.Value   = CommParam;
      if(CommParamWriteClick!=null) CommParamWriteClick(this,e1);
    }
  }
}
