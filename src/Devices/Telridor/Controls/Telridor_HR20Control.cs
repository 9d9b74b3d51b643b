/*
 * Shows and edits a device's setup and monitor data, with sixteen per-channel sub-controls on tab
 * pages. Device events can arrive on any thread; each handler moves them onto the UI thread and
 * then routes them either to the shared Terminal, Setup and Monitor panels or, by channel number,
 * to one sub-control and its tab icon. Clicks in the sub-controls flow back the other way: one
 * shared set of handlers reads the channel and value from the event args and calls the matching
 * read or write method on the device. The terminal flag mask in _Terminal is shared between
 * incoming setup data and the six terminal checkboxes. Telridor must be assigned before any button
 * is used, because every click handler calls it without a null check.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using CommunicLib.Devices.Common;
using CommunicLib.Devices.HR20.Data;
using CommunicLib.Devices.Telridor.HR20;
using CommunicLib.Devices.Telridor.Controls;


namespace CommunicLib.Devices.Telridor.Controls
{
  /// <summary>
  /// Telridor_HR20 Control
  /// </summary>
  public class Telridor_HR20Control : BaseUserControl, ITelridorControl
  {
    #region Private fields

    /// <summary>
    /// Device whose events feed this control and whose read and write methods the click handlers
    /// call.
    /// </summary>
    private Telridor_Device _Telridor = null;
    /// <summary>
    /// Terminal flag mask as last loaded or edited. Bits 0x01 to 0x20 map to the six Chb_Term
    /// checkboxes; the edited value is shown in Txb_Terminal.
    /// </summary>
    private UInt32 _Terminal = 0;
    #endregion
    #region Public properties

    public Telridor_Device Telridor
    {
      get
      {
        return _Telridor;
      }
      set
      {
        _Telridor = value;

        // Event handlers are attached only for a non-null device. The channel numbers below are
        // reassigned on every set, including null.
        if (value != null)
        {
          value.Event_Data_HR20Setup      += Handler_Data_HR20Setup;
          value.Event_Data_HR20Monitor    += Handler_Data_HR20Monitor;
          value.Event_Data_HR20OneSetup   += Handler_Data_HR20OneSetup;
          value.Event_Data_HR20OneMonitor += Handler_Data_HR20OneMonitor;
        }
        // These channel numbers must match the tab page order, because the Data_ methods index
        // TabPages and the switch with the same number.
        HR20One00.Channel = 00;
        HR20One01.Channel = 01;
        HR20One02.Channel = 02;
        HR20One03.Channel = 03;
        HR20One04.Channel = 04;
        HR20One05.Channel = 05;
        HR20One06.Channel = 06;
        HR20One07.Channel = 07;
        HR20One08.Channel = 08;
        HR20One09.Channel = 09;
        HR20One10.Channel = 10;
        HR20One11.Channel = 11;
        HR20One12.Channel = 12;
        HR20One13.Channel = 13;
        HR20One14.Channel = 14;
        HR20One15.Channel = 15;
      }
    }

    /// <summary>
    /// Enables or disables the toolbar reads, the mode and interval write buttons, and every
    /// sub-control's buttons together. Btn_Terminal_Write and the terminal checkboxes are not
    /// touched here.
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

        Tsb_Setup_Read.Enabled    = value;
        Tsb_Monitor_Read.Enabled  = value;
        Btn_Mode_Write.Enabled           = value;
        Btn_Interval_Write.Enabled       = value;

        HR20One00.Buttons = value;
        HR20One01.Buttons = value;
        HR20One02.Buttons = value;
        HR20One03.Buttons = value;
        HR20One04.Buttons = value;
        HR20One05.Buttons = value;
        HR20One06.Buttons = value;
        HR20One07.Buttons = value;
        HR20One08.Buttons = value;
        HR20One09.Buttons = value;
        HR20One10.Buttons = value;
        HR20One11.Buttons = value;
        HR20One12.Buttons = value;
        HR20One13.Buttons = value;
        HR20One14.Buttons = value;
        HR20One15.Buttons = value;
      }
    }
    #endregion

  /// <summary>
  /// _Terminal is stored before the checkboxes are set. Changing a checkbox's Checked value fires
  /// its CheckedChanged handler, which rebuilds _Terminal and Txb_Terminal, so storing first means
  /// the text box ends up showing the received value. For example, Terminal 0x05 checks Task Inf
  /// and Data Snd, clears the other four, and shows "5".
  /// </summary>
  public void Data_HR20Setup      (TelridorData_HR20Setup HR20Setup)
    {
      _Terminal = HR20Setup.Terminal;
      Chb_Term_TaskInf.Checked  = ((HR20Setup.Terminal & 0x01) > 0) ? true : false;
      Chb_Term_TaskErr.Checked = ((HR20Setup.Terminal & 0x02) > 0) ? true : false;
      Chb_Term_DataSnd.Checked  = ((HR20Setup.Terminal & 0x04) > 0) ? true : false;
      Chb_Term_DataParse.Checked = ((HR20Setup.Terminal & 0x08) > 0) ? true : false;
      Chb_Term_DataRcv.Checked = ((HR20Setup.Terminal & 0x10) > 0) ? true : false;
      Chb_Term_DataDecode.Checked = ((HR20Setup.Terminal & 0x20) > 0) ? true : false;

      Lbl_Terminal.Text = HR20Setup.Terminal.ToString();
      // Matched against each mode item's Value member, as set up by Setup_Init.
      Cmb_Mode.SelectedValue = HR20Setup.Mode;
      Txb_Interval.Text = HR20Setup.Interval.ToString();
    }
    /// <summary>
    /// Copies the three monitor counters into their text boxes as plain numbers.
    /// </summary>
    public void Data_HR20Monitor    (TelridorData_HR20Monitor HR20Monitor)
    {
      Txb_Instaled.Text = HR20Monitor.Installed.ToString();
      Txb_CommOK    .Text = HR20Monitor.CommOK   .ToString();
      Txb_NeedValve .Text = HR20Monitor.NeedValve.ToString();
    }
    /// <summary>
    /// Channel is used both as a TabPages index and as the switch key. A channel outside the tab
    /// range fails at the indexer before the switch runs, and a channel with no matching case
    /// updates only the icon.
    /// </summary>
    public void Data_HR20OneSetup   (int Channel, TelridorData_HR20OneSetup HR20OneSetup)
    {
      // An enabled channel gets the anchor icon from Iml_State, and a disabled one gets no icon.
      Tab_HR20.TabPages[Channel].ImageKey = HR20OneSetup.Enabled ? "anchor.png" : null;
      switch (Channel)
      {
        case 00: HR20One00.Data_HR20OneSetup(HR20OneSetup); break;
        case 01: HR20One01.Data_HR20OneSetup(HR20OneSetup); break;
        case 02: HR20One02.Data_HR20OneSetup(HR20OneSetup); break;
        case 03: HR20One03.Data_HR20OneSetup(HR20OneSetup); break;
        case 04: HR20One04.Data_HR20OneSetup(HR20OneSetup); break;
        case 05: HR20One05.Data_HR20OneSetup(HR20OneSetup); break;
        case 06: HR20One06.Data_HR20OneSetup(HR20OneSetup); break;
        case 07: HR20One07.Data_HR20OneSetup(HR20OneSetup); break;
        case 08: HR20One08.Data_HR20OneSetup(HR20OneSetup); break;
        case 09: HR20One09.Data_HR20OneSetup(HR20OneSetup); break;
        case 10: HR20One10.Data_HR20OneSetup(HR20OneSetup); break;
        case 11: HR20One11.Data_HR20OneSetup(HR20OneSetup); break;
        case 12: HR20One12.Data_HR20OneSetup(HR20OneSetup); break;
        case 13: HR20One13.Data_HR20OneSetup(HR20OneSetup); break;
        case 14: HR20One14.Data_HR20OneSetup(HR20OneSetup); break;
        case 15: HR20One15.Data_HR20OneSetup(HR20OneSetup); break;
      }
    }
    public void Data_HR20OneMonitor (int Channel, TelridorData_HR20OneMonitor HR20OneMonitor)
    {
      // The Error state shows the delete icon and every other state shows the plain anchor. This
      // replaces any icon that setup data set earlier.
      Tab_HR20.TabPages[Channel].ImageKey = HR20OneMonitor.State == TelridorData_HR20_States.Error ? "anchor (delete).png" : "anchor.png";
      switch (Channel)
      {
        case 00: HR20One00.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 01: HR20One01.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 02: HR20One02.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 03: HR20One03.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 04: HR20One04.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 05: HR20One05.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 06: HR20One06.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 07: HR20One07.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 08: HR20One08.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 09: HR20One09.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 10: HR20One10.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 11: HR20One11.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 12: HR20One12.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 13: HR20One13.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 14: HR20One14.Data_HR20OneMonitor(HR20OneMonitor); break;
        case 15: HR20One15.Data_HR20OneMonitor(HR20OneMonitor); break;
      }
    }
    /// <summary>
    /// Renames the tab with a two-digit channel number followed by the caption; for example,
    /// channel 3 and "Kitchen" give "03 Kitchen". This method is not wired to a device event, so
    /// callers invoke it directly.
    /// </summary>
    public void Data_HR20Caption(int Channel, string Caption)
    {
      Tab_HR20.TabPages[Channel].Text = string.Format("{0:D2} {1}", Channel, Caption);
      switch (Channel)
      {
        case 00: HR20One00.Data_HR20OneCaption(Caption); break;
        case 01: HR20One01.Data_HR20OneCaption(Caption); break;
        case 02: HR20One02.Data_HR20OneCaption(Caption); break;
        case 03: HR20One03.Data_HR20OneCaption(Caption); break;
        case 04: HR20One04.Data_HR20OneCaption(Caption); break;
        case 05: HR20One05.Data_HR20OneCaption(Caption); break;
        case 06: HR20One06.Data_HR20OneCaption(Caption); break;
        case 07: HR20One07.Data_HR20OneCaption(Caption); break;
        case 08: HR20One08.Data_HR20OneCaption(Caption); break;
        case 09: HR20One09.Data_HR20OneCaption(Caption); break;
        case 10: HR20One10.Data_HR20OneCaption(Caption); break;
        case 11: HR20One11.Data_HR20OneCaption(Caption); break;
        case 12: HR20One12.Data_HR20OneCaption(Caption); break;
        case 13: HR20One13.Data_HR20OneCaption(Caption); break;
        case 14: HR20One14.Data_HR20OneCaption(Caption); break;
        case 15: HR20One15.Data_HR20OneCaption(Caption); break;
      }
    }


    /// <summary>
    /// Binds the two mode items to Cmb_Mode. It must run after InitializeComponent, which creates
    /// the combo box.
    /// </summary>
    private void Setup_Init  ()
    {
      var Modes = new System.Collections.Generic.List<TelridorData_HR20Setup_ModeItem>()
      { new TelridorData_HR20Setup_ModeItem("0x0000 - Off", TelridorData_HR20Setup_Modes.Off)
      , new TelridorData_HR20Setup_ModeItem("0x0001 - On" , TelridorData_HR20Setup_Modes.On)
      };


      Cmb_Mode.DataSource     = Modes;
      Cmb_Mode.DisplayMember  = "Text";
      Cmb_Mode.ValueMember    = "Value";
    }



    #region Handler

    /// <summary>
    /// When called off the UI thread, BeginInvoke queues the same handler on the UI thread without
    /// waiting for it. That second call sees InvokeRequired as false and updates the controls.
    /// </summary>
    private void Handler_Data_HR20Setup     (TelridorData_HR20Setup HR20Setup)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_TelridorData_HR20Setup(Handler_Data_HR20Setup), new object[] { HR20Setup });
      else
        Data_HR20Setup(HR20Setup);
    }
    private void Handler_Data_HR20Monitor   (TelridorData_HR20Monitor HR20Monitor)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_TelridorData_HR20Monitor(Handler_Data_HR20Monitor), new object[] { HR20Monitor });
      else
        Data_HR20Monitor(HR20Monitor);
    }
    /// <summary>
    /// The channel is boxed together with the data, so the queued call reaches the same
    /// sub-control.
    /// </summary>
    private void Handler_Data_HR20OneSetup  (int Channel, TelridorData_HR20OneSetup HR20OneSetup)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_TelridorData_HR20OneSetup(Handler_Data_HR20OneSetup), new object[] { Channel, HR20OneSetup });
      else
        Data_HR20OneSetup(Channel, HR20OneSetup);
    }
    private void Handler_Data_HR20OneMonitor(int Channel, TelridorData_HR20OneMonitor HR20OneMonitor)
    {
      if (InvokeRequired)
        BeginInvoke(new Delegate_Telridor_Data_HR20OneMonitor(Handler_Data_HR20OneMonitor), new object[] { Channel, HR20OneMonitor });
      else
        Data_HR20OneMonitor(Channel, HR20OneMonitor);
    }

    #endregion
    #region Constructor

    /// <summary>
    /// InitializeComponent must run first, so the controls exist before Setup_Init binds the mode
    /// list.
    /// </summary>
    public Telridor_HR20Control()
    {
      InitializeComponent();
      Setup_Init();
    }

    #endregion
    #region Events implementations

    /// <summary>
    /// Every sub-control raises these events with the same handlers, so the channel comes from the
    /// event args rather than from the sender.
    /// </summary>
    private void HR20One_SetupReadClick(object sender, EventArgs e) { Telridor.HR20OneSetup_Read((e as UInt16EventArgs).Channel); }
    private void HR20One_MonitorReadClick(object sender, EventArgs e) { Telridor.HR20OneMonitor_Read((e as UInt16EventArgs).Channel); }
    /// <summary>
    /// Config read requests are accepted and do nothing.
    /// </summary>
    private void HR20One_ConfigReadClick(object sender, EventArgs e) { }

    private void HR20One_SetupWriteClick(object sender, EventArgs e)
    {
      if (Telridor.HR20OneSetup_Option_Write((e as UInt16EventArgs).Channel, (e as UInt16EventArgs).Value)) 
        { 
        }
    }
    private void HR20One_CommParamWriteClick(object sender, System.EventArgs e)
    {
      if (Telridor.HR20OneSetup_CommParam_Write((e as UInt16EventArgs).Channel, (e as UInt16EventArgs).Value))
        { 
        }
    }
    /// <summary>
    /// State and CSR writes take UInt16 args, while the temperature, mode and valve writes below
    /// take Int16 args.
    /// </summary>
    private void HR20One_McuStateWriteClick(object sender, EventArgs e) { Telridor.HR20One_State_Write  ((e as UInt16EventArgs).Channel, (e as UInt16EventArgs).Value); }
    private void HR20One_McuCsrWriteClick  (object sender, EventArgs e) { Telridor.HR20One_McuCsr_Write (((UInt16EventArgs)e).Channel, ((UInt16EventArgs)e).Value); }
    private void HR20One_WantedWriteClick  (object sender, EventArgs e) { Telridor.HR20One_TempWanted_Write(((Int16EventArgs)e ).Channel, ((Int16EventArgs)e).Value); }
    private void HR20One_ModeWriteClick    (object sender, EventArgs e)
    {
      // Any positive value selects Automatic, and zero or a negative value selects Manual; for
      // example, 1 gives Automatic and 0 gives Manual.
      HR20_Data_Modes Mode =(((Int16EventArgs)e).Value > 0) ? HR20_Data_Modes.Automatic : HR20_Data_Modes.Manual;
      Telridor.HR20One_Mode_Write(((Int16EventArgs)e).Channel, Mode);
    }
    private void HR20One_ValveWriteClick(object sender, EventArgs e)
    {
      Int16EventArgs Args = (e as Int16EventArgs);
      Telridor.HR20One_Valve_Write(Args.Channel, Args.Value);
    }
    private void HR20One_WorkModeWriteClick(object sender, EventArgs e)
    {
      UInt16EventArgs Args = (e as UInt16EventArgs);
      Telridor.HR20One_WorkMode_Write(Args.Channel, Args.Value);
    }



    private void Btn_Terminal_Write_Click(object sender, EventArgs e)
    {
      // UInt16.TryParse rejects non-numeric text and values above 65535, although _Terminal itself
      // is 32 bits wide. Nothing is written then.
      UInt16 Value;
      if (!UInt16.TryParse(Txb_Terminal.Text, out Value)) return;
      // If the write reports failure, the setup is read again so the panels show the device's
      // current values.
      if (!Telridor.HR20Setup_Terminal_Write(Value)) { Telridor.HR20Setup_Read(); }
    }
    private void Btn_Mode_Write_Click(object sender, EventArgs e)
    {
      // Cmb_Mode is a DropDownList, so the selected item can only be one of the
      // TelridorData_HR20Setup_ModeItem entries.
      TelridorData_HR20Setup_Modes Value = (Cmb_Mode.SelectedItem as TelridorData_HR20Setup_ModeItem).Value;
      // The mode value is taken from the selected item itself.
      if (!Telridor.HR20Setup_Mode_Write(Value)) { Telridor.HR20Setup_Read(); }
    }
   private void Btn_Interval_Write_Click(object sender, EventArgs e)
    {
      UInt16 Value;
      if (!UInt16.TryParse(Txb_Interval.Text, out Value)) return;
      // Unlike the terminal and mode writes, this one re-reads the setup when the write reports
      // success. Text that does not parse as 0 to 65535 sends nothing.
      if (Telridor.HR20Setup_Interval_Write(Value)) { Telridor.HR20Setup_Read(); }
    }
    /// <summary>
    /// Each checkbox handler first clears its own bit, then sets it if the box is checked, leaving
    /// the other bits as they were. For example, with _Terminal at 5, clearing Task Inf gives 4 and
    /// the box shows "4". The new value reaches the device only when Btn_Terminal_Write is pressed.
    /// </summary>
    private void Chb_Term_TaskInf_CheckedChanged  (object sender, EventArgs e)
    {
      _Terminal &= ~(0x01u);
      if (Chb_Term_TaskInf    .Checked) _Terminal |=  (0x01u);
      Txb_Terminal.Text = _Terminal.ToString();
    }
    private void Chb_Term_TaskErr_CheckedChanged(object sender, EventArgs e)
    {
      _Terminal &= ~(0x02u);
      if (Chb_Term_TaskErr.Checked) _Terminal |= (0x02u);
      Txb_Terminal.Text = _Terminal.ToString();
    }
    private void Chb_Term_DataSnd_CheckedChanged   (object sender, EventArgs e)
    {
      _Terminal &= ~(0x04u);
      if (Chb_Term_DataSnd .Checked) _Terminal |=  (0x04u);
      Txb_Terminal.Text = _Terminal.ToString();
    }
    private void Chb_Term_DataParse_CheckedChanged (object sender, EventArgs e)
    {
      _Terminal &= ~(0x08u);
      if (Chb_Term_DataParse.Checked) _Terminal |=  (0x08u);
      Txb_Terminal.Text = _Terminal.ToString();
    }
    private void Chb_Term_DataRcv_CheckedChanged   (object sender, EventArgs e)
    {
      _Terminal &= ~(0x10u);
      if (Chb_Term_DataRcv .Checked) _Terminal |=  (0x10u);
      Txb_Terminal.Text = _Terminal.ToString();
    }
    private void Chb_Term_DataDecode_CheckedChanged(object sender, EventArgs e)
    {
      _Terminal &= ~(0x20u);
      if (Chb_Term_DataDecode.Checked) _Terminal |=  (0x20u);
      Txb_Terminal.Text = _Terminal.ToString();
    }

    /// <summary>
    /// Only sends the read requests. The results come back through the device events and the
    /// handlers above.
    /// </summary>
    private void Tsb_SetupRead_Click(object sender, EventArgs e) {  Telridor.HR20Setup_Read(); }
    private void Tsb_Monitor_Read_Click(object sender, EventArgs e) {  Telridor.HR20Monitor_Read(); }

    #endregion
    #region Disposing

    /// <summary>
    /// Container owning non-control components such as Iml_State, so they are freed in Dispose.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// Frees the component container only when called with disposing true, then lets the base class
    /// dispose the child controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Builds the layout: a toolbar, then a three-column table with the Terminal, Setup and Monitor
    /// group boxes in the top row and the channel tabs spanning the bottom row. Each sub-control
    /// starts with Buttons off and its fixed Channel number, and all eleven click events of every
    /// sub-control are wired to the same shared handlers. Iml_State is created with the key names
    /// that the ImageKey assignments use.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Telridor_HR20Control));
            this.Tsp_Main = new System.Windows.Forms.ToolStrip();
            this.Tsb_Setup_Read = new System.Windows.Forms.ToolStripButton();
            this.Tsb_Monitor_Read = new System.Windows.Forms.ToolStripButton();
            this.Grb_Setup = new System.Windows.Forms.GroupBox();
            this.Btn_Interval_Write = new System.Windows.Forms.Button();
            this.Txb_Interval = new System.Windows.Forms.TextBox();
            this.Lbl_ReadInterval = new System.Windows.Forms.Label();
            this.Lbl_Mode = new System.Windows.Forms.Label();
            this.Btn_Mode_Write = new System.Windows.Forms.Button();
            this.Cmb_Mode = new System.Windows.Forms.ComboBox();
            this.Tab_HR20 = new System.Windows.Forms.TabControl();
            this.Tab_HR20One00 = new System.Windows.Forms.TabPage();
            this.HR20One00 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One01 = new System.Windows.Forms.TabPage();
            this.HR20One01 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One02 = new System.Windows.Forms.TabPage();
            this.HR20One02 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One03 = new System.Windows.Forms.TabPage();
            this.HR20One03 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One04 = new System.Windows.Forms.TabPage();
            this.HR20One04 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One05 = new System.Windows.Forms.TabPage();
            this.HR20One05 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One06 = new System.Windows.Forms.TabPage();
            this.HR20One06 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One07 = new System.Windows.Forms.TabPage();
            this.HR20One07 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One08 = new System.Windows.Forms.TabPage();
            this.HR20One08 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One09 = new System.Windows.Forms.TabPage();
            this.HR20One09 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One10 = new System.Windows.Forms.TabPage();
            this.HR20One10 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One11 = new System.Windows.Forms.TabPage();
            this.HR20One11 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One12 = new System.Windows.Forms.TabPage();
            this.HR20One12 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One13 = new System.Windows.Forms.TabPage();
            this.HR20One13 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One14 = new System.Windows.Forms.TabPage();
            this.HR20One14 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Tab_HR20One15 = new System.Windows.Forms.TabPage();
            this.HR20One15 = new CommunicLib.Devices.Telridor.Controls.Telridor_HR20OneControl();
            this.Iml_State = new System.Windows.Forms.ImageList(this.components);
            this.Grb_Monitor = new System.Windows.Forms.GroupBox();
            this.Txb_Instaled = new System.Windows.Forms.TextBox();
            this.Lbl_Instaled = new System.Windows.Forms.Label();
            this.Txb_NeedValve = new System.Windows.Forms.TextBox();
            this.Lbl_NeedValve = new System.Windows.Forms.Label();
            this.Txb_CommOK = new System.Windows.Forms.TextBox();
            this.Lbl_CommOK = new System.Windows.Forms.Label();
            this.Tlp_HR20 = new System.Windows.Forms.TableLayoutPanel();
            this.Grb_Terminal = new System.Windows.Forms.GroupBox();
            this.Chb_Term_DataDecode = new System.Windows.Forms.CheckBox();
            this.Chb_Term_DataRcv = new System.Windows.Forms.CheckBox();
            this.Chb_Term_DataParse = new System.Windows.Forms.CheckBox();
            this.Chb_Term_DataSnd = new System.Windows.Forms.CheckBox();
            this.Chb_Term_TaskErr = new System.Windows.Forms.CheckBox();
            this.Lbl_Terminal = new System.Windows.Forms.Label();
            this.Chb_Term_TaskInf = new System.Windows.Forms.CheckBox();
            this.Btn_Terminal_Write = new System.Windows.Forms.Button();
            this.Txb_Terminal = new System.Windows.Forms.TextBox();
            this.Tsp_Main.SuspendLayout();
            this.Grb_Setup.SuspendLayout();
            this.Tab_HR20.SuspendLayout();
            this.Tab_HR20One00.SuspendLayout();
            this.Tab_HR20One01.SuspendLayout();
            this.Tab_HR20One02.SuspendLayout();
            this.Tab_HR20One03.SuspendLayout();
            this.Tab_HR20One04.SuspendLayout();
            this.Tab_HR20One05.SuspendLayout();
            this.Tab_HR20One06.SuspendLayout();
            this.Tab_HR20One07.SuspendLayout();
            this.Tab_HR20One08.SuspendLayout();
            this.Tab_HR20One09.SuspendLayout();
            this.Tab_HR20One10.SuspendLayout();
            this.Tab_HR20One11.SuspendLayout();
            this.Tab_HR20One12.SuspendLayout();
            this.Tab_HR20One13.SuspendLayout();
            this.Tab_HR20One14.SuspendLayout();
            this.Tab_HR20One15.SuspendLayout();
            this.Grb_Monitor.SuspendLayout();
            this.Tlp_HR20.SuspendLayout();
            this.Grb_Terminal.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tsp_Main
            // 
            this.Tsp_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Tsb_Setup_Read,
            this.Tsb_Monitor_Read});
            this.Tsp_Main.Location = new System.Drawing.Point(0, 0);
            this.Tsp_Main.Name = "Tsp_Main";
            this.Tsp_Main.Size = new System.Drawing.Size(889, 25);
            this.Tsp_Main.TabIndex = 17;
            this.Tsp_Main.Text = "Setup Read";
            // 
            // Tsb_Setup_Read
            // 
            this.Tsb_Setup_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Setup_Read.Image")));
            this.Tsb_Setup_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Setup_Read.Name = "Tsb_Setup_Read";
            this.Tsb_Setup_Read.Size = new System.Drawing.Size(86, 22);
            this.Tsb_Setup_Read.Text = "Setup Read";
            this.Tsb_Setup_Read.Click += new System.EventHandler(this.Tsb_SetupRead_Click);
            // 
            // Tsb_Monitor_Read
            // 
            this.Tsb_Monitor_Read.Image = ((System.Drawing.Image)(resources.GetObject("Tsb_Monitor_Read.Image")));
            this.Tsb_Monitor_Read.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Tsb_Monitor_Read.Name = "Tsb_Monitor_Read";
            this.Tsb_Monitor_Read.Size = new System.Drawing.Size(99, 22);
            this.Tsb_Monitor_Read.Text = "Monitor Read";
            this.Tsb_Monitor_Read.Click += new System.EventHandler(this.Tsb_Monitor_Read_Click);
            // 
            // Grb_Setup
            // 
            this.Grb_Setup.Controls.Add(this.Btn_Interval_Write);
            this.Grb_Setup.Controls.Add(this.Txb_Interval);
            this.Grb_Setup.Controls.Add(this.Lbl_ReadInterval);
            this.Grb_Setup.Controls.Add(this.Lbl_Mode);
            this.Grb_Setup.Controls.Add(this.Btn_Mode_Write);
            this.Grb_Setup.Controls.Add(this.Cmb_Mode);
            this.Grb_Setup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Setup.Location = new System.Drawing.Point(377, 3);
            this.Grb_Setup.Name = "Grb_Setup";
            this.Grb_Setup.Size = new System.Drawing.Size(298, 108);
            this.Grb_Setup.TabIndex = 16;
            this.Grb_Setup.TabStop = false;
            this.Grb_Setup.Text = "Setup";
            // 
            // Btn_Interval_Write
            // 
            this.Btn_Interval_Write.Location = new System.Drawing.Point(200, 44);
            this.Btn_Interval_Write.Name = "Btn_Interval_Write";
            this.Btn_Interval_Write.Size = new System.Drawing.Size(27, 23);
            this.Btn_Interval_Write.TabIndex = 23;
            this.Btn_Interval_Write.Text = "W";
            this.Btn_Interval_Write.UseVisualStyleBackColor = true;
            this.Btn_Interval_Write.Click += new System.EventHandler(this.Btn_Interval_Write_Click);
            // 
            // Txb_Interval
            // 
            this.Txb_Interval.Location = new System.Drawing.Point(94, 46);
            this.Txb_Interval.Name = "Txb_Interval";
            this.Txb_Interval.Size = new System.Drawing.Size(100, 20);
            this.Txb_Interval.TabIndex = 22;
            // 
            // Lbl_ReadInterval
            // 
            this.Lbl_ReadInterval.AutoSize = true;
            this.Lbl_ReadInterval.Location = new System.Drawing.Point(17, 49);
            this.Lbl_ReadInterval.Name = "Lbl_ReadInterval";
            this.Lbl_ReadInterval.Size = new System.Drawing.Size(71, 13);
            this.Lbl_ReadInterval.TabIndex = 21;
            this.Lbl_ReadInterval.Text = "Read Interval";
            // 
            // Lbl_Mode
            // 
            this.Lbl_Mode.AutoSize = true;
            this.Lbl_Mode.Location = new System.Drawing.Point(53, 22);
            this.Lbl_Mode.Name = "Lbl_Mode";
            this.Lbl_Mode.Size = new System.Drawing.Size(34, 13);
            this.Lbl_Mode.TabIndex = 19;
            this.Lbl_Mode.Text = "Mode";
            // 
            // Btn_Mode_Write
            // 
            this.Btn_Mode_Write.Location = new System.Drawing.Point(200, 17);
            this.Btn_Mode_Write.Name = "Btn_Mode_Write";
            this.Btn_Mode_Write.Size = new System.Drawing.Size(27, 23);
            this.Btn_Mode_Write.TabIndex = 18;
            this.Btn_Mode_Write.Text = "W";
            this.Btn_Mode_Write.UseVisualStyleBackColor = true;
            this.Btn_Mode_Write.Click += new System.EventHandler(this.Btn_Mode_Write_Click);
            // 
            // Cmb_Mode
            // 
            this.Cmb_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Mode.FormattingEnabled = true;
            this.Cmb_Mode.Location = new System.Drawing.Point(93, 19);
            this.Cmb_Mode.Name = "Cmb_Mode";
            this.Cmb_Mode.Size = new System.Drawing.Size(101, 21);
            this.Cmb_Mode.TabIndex = 16;
            // 
            // Tab_HR20
            // 
            this.Tlp_HR20.SetColumnSpan(this.Tab_HR20, 3);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One00);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One01);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One02);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One03);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One04);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One05);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One06);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One07);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One08);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One09);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One10);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One11);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One12);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One13);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One14);
            this.Tab_HR20.Controls.Add(this.Tab_HR20One15);
            this.Tab_HR20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_HR20.ImageList = this.Iml_State;
            this.Tab_HR20.Location = new System.Drawing.Point(3, 117);
            this.Tab_HR20.Multiline = true;
            this.Tab_HR20.Name = "Tab_HR20";
            this.Tab_HR20.SelectedIndex = 0;
            this.Tab_HR20.Size = new System.Drawing.Size(883, 493);
            this.Tab_HR20.TabIndex = 20;
            // 
            // Tab_HR20One00
            // 
            this.Tab_HR20One00.Controls.Add(this.HR20One00);
            this.Tab_HR20One00.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One00.Name = "Tab_HR20One00";
            this.Tab_HR20One00.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One00.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One00.TabIndex = 0;
            this.Tab_HR20One00.Text = "00";
            this.Tab_HR20One00.UseVisualStyleBackColor = true;
            // 
            // HR20One00
            // 
            this.HR20One00.Buttons = false;
            this.HR20One00.Channel = 0;
            this.HR20One00.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One00.Location = new System.Drawing.Point(3, 3);
            this.HR20One00.Name = "HR20One00";
            this.HR20One00.Size = new System.Drawing.Size(869, 460);
            this.HR20One00.TabIndex = 0;
            this.HR20One00.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One00.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One00.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One00.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One00.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One00.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One00.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One00.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One00.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One00.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One00.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One01
            // 
            this.Tab_HR20One01.Controls.Add(this.HR20One01);
            this.Tab_HR20One01.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One01.Name = "Tab_HR20One01";
            this.Tab_HR20One01.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One01.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One01.TabIndex = 1;
            this.Tab_HR20One01.Text = "01";
            this.Tab_HR20One01.UseVisualStyleBackColor = true;
            // 
            // HR20One01
            // 
            this.HR20One01.Buttons = false;
            this.HR20One01.Channel = 1;
            this.HR20One01.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One01.Location = new System.Drawing.Point(3, 3);
            this.HR20One01.Name = "HR20One01";
            this.HR20One01.Size = new System.Drawing.Size(869, 460);
            this.HR20One01.TabIndex = 20;
            this.HR20One01.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One01.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One01.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One01.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One01.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One01.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One01.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One01.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One01.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One01.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One01.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One02
            // 
            this.Tab_HR20One02.Controls.Add(this.HR20One02);
            this.Tab_HR20One02.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One02.Name = "Tab_HR20One02";
            this.Tab_HR20One02.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One02.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One02.TabIndex = 2;
            this.Tab_HR20One02.Text = "02";
            this.Tab_HR20One02.UseVisualStyleBackColor = true;
            // 
            // HR20One02
            // 
            this.HR20One02.Buttons = false;
            this.HR20One02.Channel = 2;
            this.HR20One02.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One02.Location = new System.Drawing.Point(3, 3);
            this.HR20One02.Name = "HR20One02";
            this.HR20One02.Size = new System.Drawing.Size(869, 460);
            this.HR20One02.TabIndex = 21;
            this.HR20One02.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One02.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One02.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One02.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One02.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One02.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One02.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One02.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One02.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One02.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One02.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One03
            // 
            this.Tab_HR20One03.Controls.Add(this.HR20One03);
            this.Tab_HR20One03.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One03.Name = "Tab_HR20One03";
            this.Tab_HR20One03.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One03.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One03.TabIndex = 3;
            this.Tab_HR20One03.Text = "03";
            this.Tab_HR20One03.UseVisualStyleBackColor = true;
            // 
            // HR20One03
            // 
            this.HR20One03.Buttons = false;
            this.HR20One03.Channel = 3;
            this.HR20One03.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One03.Location = new System.Drawing.Point(3, 3);
            this.HR20One03.Name = "HR20One03";
            this.HR20One03.Size = new System.Drawing.Size(869, 460);
            this.HR20One03.TabIndex = 22;
            this.HR20One03.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One03.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One03.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One03.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One03.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One03.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One03.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One03.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One03.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One03.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One03.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One04
            // 
            this.Tab_HR20One04.Controls.Add(this.HR20One04);
            this.Tab_HR20One04.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One04.Name = "Tab_HR20One04";
            this.Tab_HR20One04.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One04.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One04.TabIndex = 4;
            this.Tab_HR20One04.Text = "04";
            this.Tab_HR20One04.UseVisualStyleBackColor = true;
            // 
            // HR20One04
            // 
            this.HR20One04.Buttons = false;
            this.HR20One04.Channel = 4;
            this.HR20One04.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One04.Location = new System.Drawing.Point(3, 3);
            this.HR20One04.Name = "HR20One04";
            this.HR20One04.Size = new System.Drawing.Size(869, 460);
            this.HR20One04.TabIndex = 23;
            this.HR20One04.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One04.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One04.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One04.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One04.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One04.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One04.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One04.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One04.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One04.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One04.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One05
            // 
            this.Tab_HR20One05.Controls.Add(this.HR20One05);
            this.Tab_HR20One05.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One05.Name = "Tab_HR20One05";
            this.Tab_HR20One05.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One05.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One05.TabIndex = 5;
            this.Tab_HR20One05.Text = "05";
            this.Tab_HR20One05.UseVisualStyleBackColor = true;
            // 
            // HR20One05
            // 
            this.HR20One05.Buttons = false;
            this.HR20One05.Channel = 5;
            this.HR20One05.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One05.Location = new System.Drawing.Point(3, 3);
            this.HR20One05.Name = "HR20One05";
            this.HR20One05.Size = new System.Drawing.Size(869, 460);
            this.HR20One05.TabIndex = 24;
            this.HR20One05.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One05.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One05.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One05.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One05.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One05.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One05.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One05.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One05.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One05.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One05.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One06
            // 
            this.Tab_HR20One06.Controls.Add(this.HR20One06);
            this.Tab_HR20One06.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One06.Name = "Tab_HR20One06";
            this.Tab_HR20One06.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One06.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One06.TabIndex = 6;
            this.Tab_HR20One06.Text = "06";
            this.Tab_HR20One06.UseVisualStyleBackColor = true;
            // 
            // HR20One06
            // 
            this.HR20One06.Buttons = false;
            this.HR20One06.Channel = 6;
            this.HR20One06.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One06.Location = new System.Drawing.Point(3, 3);
            this.HR20One06.Name = "HR20One06";
            this.HR20One06.Size = new System.Drawing.Size(869, 460);
            this.HR20One06.TabIndex = 25;
            this.HR20One06.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One06.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One06.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One06.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One06.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One06.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One06.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One06.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One06.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One06.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One06.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One07
            // 
            this.Tab_HR20One07.Controls.Add(this.HR20One07);
            this.Tab_HR20One07.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One07.Name = "Tab_HR20One07";
            this.Tab_HR20One07.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One07.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One07.TabIndex = 7;
            this.Tab_HR20One07.Text = "07";
            this.Tab_HR20One07.UseVisualStyleBackColor = true;
            // 
            // HR20One07
            // 
            this.HR20One07.Buttons = false;
            this.HR20One07.Channel = 7;
            this.HR20One07.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One07.Location = new System.Drawing.Point(3, 3);
            this.HR20One07.Name = "HR20One07";
            this.HR20One07.Size = new System.Drawing.Size(869, 460);
            this.HR20One07.TabIndex = 26;
            this.HR20One07.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One07.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One07.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One07.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One07.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One07.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One07.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One07.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One07.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One07.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One07.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One08
            // 
            this.Tab_HR20One08.Controls.Add(this.HR20One08);
            this.Tab_HR20One08.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One08.Name = "Tab_HR20One08";
            this.Tab_HR20One08.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One08.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One08.TabIndex = 8;
            this.Tab_HR20One08.Text = "08";
            this.Tab_HR20One08.UseVisualStyleBackColor = true;
            // 
            // HR20One08
            // 
            this.HR20One08.Buttons = false;
            this.HR20One08.Channel = 8;
            this.HR20One08.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One08.Location = new System.Drawing.Point(3, 3);
            this.HR20One08.Name = "HR20One08";
            this.HR20One08.Size = new System.Drawing.Size(869, 460);
            this.HR20One08.TabIndex = 27;
            this.HR20One08.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One08.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One08.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One08.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One08.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One08.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One08.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One08.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One08.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One08.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One08.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One09
            // 
            this.Tab_HR20One09.Controls.Add(this.HR20One09);
            this.Tab_HR20One09.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One09.Name = "Tab_HR20One09";
            this.Tab_HR20One09.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One09.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One09.TabIndex = 9;
            this.Tab_HR20One09.Text = "09";
            this.Tab_HR20One09.UseVisualStyleBackColor = true;
            // 
            // HR20One09
            // 
            this.HR20One09.Buttons = false;
            this.HR20One09.Channel = 9;
            this.HR20One09.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One09.Location = new System.Drawing.Point(3, 3);
            this.HR20One09.Name = "HR20One09";
            this.HR20One09.Size = new System.Drawing.Size(869, 460);
            this.HR20One09.TabIndex = 28;
            this.HR20One09.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One09.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One09.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One09.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One09.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One09.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One09.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One09.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One09.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One09.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One09.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One10
            // 
            this.Tab_HR20One10.Controls.Add(this.HR20One10);
            this.Tab_HR20One10.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One10.Name = "Tab_HR20One10";
            this.Tab_HR20One10.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One10.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One10.TabIndex = 10;
            this.Tab_HR20One10.Text = "10";
            this.Tab_HR20One10.UseVisualStyleBackColor = true;
            // 
            // HR20One10
            // 
            this.HR20One10.Buttons = false;
            this.HR20One10.Channel = 10;
            this.HR20One10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One10.Location = new System.Drawing.Point(3, 3);
            this.HR20One10.Name = "HR20One10";
            this.HR20One10.Size = new System.Drawing.Size(869, 460);
            this.HR20One10.TabIndex = 29;
            this.HR20One10.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One10.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One10.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One10.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One10.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One10.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One10.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One10.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One10.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One10.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One10.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One11
            // 
            this.Tab_HR20One11.Controls.Add(this.HR20One11);
            this.Tab_HR20One11.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One11.Name = "Tab_HR20One11";
            this.Tab_HR20One11.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One11.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One11.TabIndex = 11;
            this.Tab_HR20One11.Text = "11";
            this.Tab_HR20One11.UseVisualStyleBackColor = true;
            // 
            // HR20One11
            // 
            this.HR20One11.Buttons = false;
            this.HR20One11.Channel = 11;
            this.HR20One11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One11.Location = new System.Drawing.Point(3, 3);
            this.HR20One11.Name = "HR20One11";
            this.HR20One11.Size = new System.Drawing.Size(869, 460);
            this.HR20One11.TabIndex = 30;
            this.HR20One11.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One11.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One11.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One11.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One11.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One11.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One11.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One11.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One11.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One11.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One11.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One12
            // 
            this.Tab_HR20One12.Controls.Add(this.HR20One12);
            this.Tab_HR20One12.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One12.Name = "Tab_HR20One12";
            this.Tab_HR20One12.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One12.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One12.TabIndex = 12;
            this.Tab_HR20One12.Text = "12";
            this.Tab_HR20One12.UseVisualStyleBackColor = true;
            // 
            // HR20One12
            // 
            this.HR20One12.Buttons = false;
            this.HR20One12.Channel = 12;
            this.HR20One12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One12.Location = new System.Drawing.Point(3, 3);
            this.HR20One12.Name = "HR20One12";
            this.HR20One12.Size = new System.Drawing.Size(869, 460);
            this.HR20One12.TabIndex = 31;
            this.HR20One12.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One12.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One12.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One12.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One12.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One12.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One12.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One12.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One12.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One12.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One12.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One13
            // 
            this.Tab_HR20One13.Controls.Add(this.HR20One13);
            this.Tab_HR20One13.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One13.Name = "Tab_HR20One13";
            this.Tab_HR20One13.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One13.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One13.TabIndex = 13;
            this.Tab_HR20One13.Text = "13";
            this.Tab_HR20One13.UseVisualStyleBackColor = true;
            // 
            // HR20One13
            // 
            this.HR20One13.Buttons = false;
            this.HR20One13.Channel = 13;
            this.HR20One13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One13.Location = new System.Drawing.Point(3, 3);
            this.HR20One13.Name = "HR20One13";
            this.HR20One13.Size = new System.Drawing.Size(869, 460);
            this.HR20One13.TabIndex = 32;
            this.HR20One13.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One13.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One13.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One13.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One13.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One13.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One13.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One13.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One13.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One13.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One13.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One14
            // 
            this.Tab_HR20One14.Controls.Add(this.HR20One14);
            this.Tab_HR20One14.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One14.Name = "Tab_HR20One14";
            this.Tab_HR20One14.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One14.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One14.TabIndex = 14;
            this.Tab_HR20One14.Text = "14";
            this.Tab_HR20One14.UseVisualStyleBackColor = true;
            // 
            // HR20One14
            // 
            this.HR20One14.Buttons = false;
            this.HR20One14.Channel = 14;
            this.HR20One14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One14.Location = new System.Drawing.Point(3, 3);
            this.HR20One14.Name = "HR20One14";
            this.HR20One14.Size = new System.Drawing.Size(869, 460);
            this.HR20One14.TabIndex = 33;
            this.HR20One14.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One14.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One14.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One14.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One14.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One14.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One14.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One14.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One14.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One14.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One14.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Tab_HR20One15
            // 
            this.Tab_HR20One15.Controls.Add(this.HR20One15);
            this.Tab_HR20One15.Location = new System.Drawing.Point(4, 23);
            this.Tab_HR20One15.Name = "Tab_HR20One15";
            this.Tab_HR20One15.Padding = new System.Windows.Forms.Padding(3);
            this.Tab_HR20One15.Size = new System.Drawing.Size(875, 466);
            this.Tab_HR20One15.TabIndex = 15;
            this.Tab_HR20One15.Text = "15";
            this.Tab_HR20One15.UseVisualStyleBackColor = true;
            // 
            // HR20One15
            // 
            this.HR20One15.Buttons = false;
            this.HR20One15.Channel = 15;
            this.HR20One15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HR20One15.Location = new System.Drawing.Point(3, 3);
            this.HR20One15.Name = "HR20One15";
            this.HR20One15.Size = new System.Drawing.Size(869, 460);
            this.HR20One15.TabIndex = 34;
            this.HR20One15.SetupReadClick += new System.EventHandler(this.HR20One_SetupReadClick);
            this.HR20One15.SetupWriteClick += new System.EventHandler(this.HR20One_SetupWriteClick);
            this.HR20One15.CommParamWriteClick += new System.EventHandler(this.HR20One_CommParamWriteClick);
            this.HR20One15.MonitorReadClick += new System.EventHandler(this.HR20One_MonitorReadClick);
            this.HR20One15.ConfigReadClick += new System.EventHandler(this.HR20One_ConfigReadClick);
            this.HR20One15.McuStateWriteClick += new System.EventHandler(this.HR20One_McuStateWriteClick);
            this.HR20One15.McuCsrWriteClick += new System.EventHandler(this.HR20One_McuCsrWriteClick);
            this.HR20One15.WantedWriteClick += new System.EventHandler(this.HR20One_WantedWriteClick);
            this.HR20One15.ModeWriteClick += new System.EventHandler(this.HR20One_ModeWriteClick);
            this.HR20One15.ValveWriteClick += new System.EventHandler(this.HR20One_ValveWriteClick);
            this.HR20One15.WorkModeWriteClick += new System.EventHandler(this.HR20One_WorkModeWriteClick);
            // 
            // Iml_State
            // 
            this.Iml_State.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Iml_State.ImageStream")));
            this.Iml_State.TransparentColor = System.Drawing.Color.Transparent;
            this.Iml_State.Images.SetKeyName(0, "anchor (add).png");
            this.Iml_State.Images.SetKeyName(1, "anchor (delete).png");
            this.Iml_State.Images.SetKeyName(2, "anchor (edit).png");
            this.Iml_State.Images.SetKeyName(3, "anchor.png");
            this.Iml_State.Images.SetKeyName(4, "anchor (disable).png");
            // 
            // Grb_Monitor
            // 
            this.Grb_Monitor.Controls.Add(this.Txb_Instaled);
            this.Grb_Monitor.Controls.Add(this.Lbl_Instaled);
            this.Grb_Monitor.Controls.Add(this.Txb_NeedValve);
            this.Grb_Monitor.Controls.Add(this.Lbl_NeedValve);
            this.Grb_Monitor.Controls.Add(this.Txb_CommOK);
            this.Grb_Monitor.Controls.Add(this.Lbl_CommOK);
            this.Grb_Monitor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Monitor.Location = new System.Drawing.Point(681, 3);
            this.Grb_Monitor.Name = "Grb_Monitor";
            this.Grb_Monitor.Size = new System.Drawing.Size(205, 108);
            this.Grb_Monitor.TabIndex = 21;
            this.Grb_Monitor.TabStop = false;
            this.Grb_Monitor.Text = "Monitor";
            // 
            // Txb_Instaled
            // 
            this.Txb_Instaled.Location = new System.Drawing.Point(95, 19);
            this.Txb_Instaled.Name = "Txb_Instaled";
            this.Txb_Instaled.Size = new System.Drawing.Size(47, 20);
            this.Txb_Instaled.TabIndex = 22;
            // 
            // Lbl_Instaled
            // 
            this.Lbl_Instaled.AutoSize = true;
            this.Lbl_Instaled.Location = new System.Drawing.Point(45, 22);
            this.Lbl_Instaled.Name = "Lbl_Instaled";
            this.Lbl_Instaled.Size = new System.Drawing.Size(44, 13);
            this.Lbl_Instaled.TabIndex = 21;
            this.Lbl_Instaled.Text = "Instaled";
            // 
            // Txb_NeedValve
            // 
            this.Txb_NeedValve.Location = new System.Drawing.Point(95, 72);
            this.Txb_NeedValve.Name = "Txb_NeedValve";
            this.Txb_NeedValve.Size = new System.Drawing.Size(47, 20);
            this.Txb_NeedValve.TabIndex = 22;
            // 
            // Lbl_NeedValve
            // 
            this.Lbl_NeedValve.AutoSize = true;
            this.Lbl_NeedValve.Location = new System.Drawing.Point(29, 75);
            this.Lbl_NeedValve.Name = "Lbl_NeedValve";
            this.Lbl_NeedValve.Size = new System.Drawing.Size(60, 13);
            this.Lbl_NeedValve.TabIndex = 21;
            this.Lbl_NeedValve.Text = "NeedValve";
            // 
            // Txb_CommOK
            // 
            this.Txb_CommOK.Location = new System.Drawing.Point(95, 46);
            this.Txb_CommOK.Name = "Txb_CommOK";
            this.Txb_CommOK.Size = new System.Drawing.Size(47, 20);
            this.Txb_CommOK.TabIndex = 22;
            // 
            // Lbl_CommOK
            // 
            this.Lbl_CommOK.AutoSize = true;
            this.Lbl_CommOK.Location = new System.Drawing.Point(35, 49);
            this.Lbl_CommOK.Name = "Lbl_CommOK";
            this.Lbl_CommOK.Size = new System.Drawing.Size(54, 13);
            this.Lbl_CommOK.TabIndex = 21;
            this.Lbl_CommOK.Text = "Comm OK";
            // 
            // Tlp_HR20
            // 
            this.Tlp_HR20.ColumnCount = 3;
            this.Tlp_HR20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.06974F));
            this.Tlp_HR20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.19572F));
            this.Tlp_HR20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.62205F));
            this.Tlp_HR20.Controls.Add(this.Grb_Terminal, 0, 0);
            this.Tlp_HR20.Controls.Add(this.Grb_Monitor, 2, 0);
            this.Tlp_HR20.Controls.Add(this.Tab_HR20, 0, 1);
            this.Tlp_HR20.Controls.Add(this.Grb_Setup, 1, 0);
            this.Tlp_HR20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tlp_HR20.Location = new System.Drawing.Point(0, 25);
            this.Tlp_HR20.Name = "Tlp_HR20";
            this.Tlp_HR20.RowCount = 2;
            this.Tlp_HR20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 114F));
            this.Tlp_HR20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Tlp_HR20.Size = new System.Drawing.Size(889, 613);
            this.Tlp_HR20.TabIndex = 22;
            // 
            // Grb_Terminal
            // 
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataDecode);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataRcv);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataParse);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_DataSnd);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_TaskErr);
            this.Grb_Terminal.Controls.Add(this.Lbl_Terminal);
            this.Grb_Terminal.Controls.Add(this.Chb_Term_TaskInf);
            this.Grb_Terminal.Controls.Add(this.Btn_Terminal_Write);
            this.Grb_Terminal.Controls.Add(this.Txb_Terminal);
            this.Grb_Terminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grb_Terminal.Location = new System.Drawing.Point(3, 3);
            this.Grb_Terminal.Name = "Grb_Terminal";
            this.Grb_Terminal.Size = new System.Drawing.Size(368, 108);
            this.Grb_Terminal.TabIndex = 24;
            this.Grb_Terminal.TabStop = false;
            this.Grb_Terminal.Text = "Terminal";
            // 
            // Chb_Term_DataDecode
            // 
            this.Chb_Term_DataDecode.AutoSize = true;
            this.Chb_Term_DataDecode.Location = new System.Drawing.Point(90, 85);
            this.Chb_Term_DataDecode.Name = "Chb_Term_DataDecode";
            this.Chb_Term_DataDecode.Size = new System.Drawing.Size(90, 17);
            this.Chb_Term_DataDecode.TabIndex = 31;
            this.Chb_Term_DataDecode.Text = "Data Decode";
            this.Chb_Term_DataDecode.UseVisualStyleBackColor = true;
            this.Chb_Term_DataDecode.CheckedChanged += new System.EventHandler(this.Chb_Term_DataDecode_CheckedChanged);
            // 
            // Chb_Term_DataRcv
            // 
            this.Chb_Term_DataRcv.AutoSize = true;
            this.Chb_Term_DataRcv.Location = new System.Drawing.Point(90, 62);
            this.Chb_Term_DataRcv.Name = "Chb_Term_DataRcv";
            this.Chb_Term_DataRcv.Size = new System.Drawing.Size(72, 17);
            this.Chb_Term_DataRcv.TabIndex = 30;
            this.Chb_Term_DataRcv.Text = "Data Rcv";
            this.Chb_Term_DataRcv.UseVisualStyleBackColor = true;
            this.Chb_Term_DataRcv.CheckedChanged += new System.EventHandler(this.Chb_Term_DataRcv_CheckedChanged);
            // 
            // Chb_Term_DataParse
            // 
            this.Chb_Term_DataParse.AutoSize = true;
            this.Chb_Term_DataParse.Location = new System.Drawing.Point(90, 39);
            this.Chb_Term_DataParse.Name = "Chb_Term_DataParse";
            this.Chb_Term_DataParse.Size = new System.Drawing.Size(79, 17);
            this.Chb_Term_DataParse.TabIndex = 29;
            this.Chb_Term_DataParse.Text = "Data Parse";
            this.Chb_Term_DataParse.UseVisualStyleBackColor = true;
            this.Chb_Term_DataParse.CheckedChanged += new System.EventHandler(this.Chb_Term_DataParse_CheckedChanged);
            // 
            // Chb_Term_DataSnd
            // 
            this.Chb_Term_DataSnd.AutoSize = true;
            this.Chb_Term_DataSnd.Location = new System.Drawing.Point(90, 15);
            this.Chb_Term_DataSnd.Name = "Chb_Term_DataSnd";
            this.Chb_Term_DataSnd.Size = new System.Drawing.Size(71, 17);
            this.Chb_Term_DataSnd.TabIndex = 28;
            this.Chb_Term_DataSnd.Text = "Data Snd";
            this.Chb_Term_DataSnd.UseVisualStyleBackColor = true;
            this.Chb_Term_DataSnd.CheckedChanged += new System.EventHandler(this.Chb_Term_DataSnd_CheckedChanged);
            // 
            // Chb_Term_TaskErr
            // 
            this.Chb_Term_TaskErr.AutoSize = true;
            this.Chb_Term_TaskErr.Location = new System.Drawing.Point(6, 38);
            this.Chb_Term_TaskErr.Name = "Chb_Term_TaskErr";
            this.Chb_Term_TaskErr.Size = new System.Drawing.Size(66, 17);
            this.Chb_Term_TaskErr.TabIndex = 27;
            this.Chb_Term_TaskErr.Text = "Task Err";
            this.Chb_Term_TaskErr.UseVisualStyleBackColor = true;
            this.Chb_Term_TaskErr.CheckedChanged += new System.EventHandler(this.Chb_Term_TaskErr_CheckedChanged);
            // 
            // Lbl_Terminal
            // 
            this.Lbl_Terminal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Lbl_Terminal.Location = new System.Drawing.Point(293, 39);
            this.Lbl_Terminal.Name = "Lbl_Terminal";
            this.Lbl_Terminal.Size = new System.Drawing.Size(37, 23);
            this.Lbl_Terminal.TabIndex = 26;
            this.Lbl_Terminal.Text = "???";
            this.Lbl_Terminal.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Chb_Term_TaskInf
            // 
            this.Chb_Term_TaskInf.AutoSize = true;
            this.Chb_Term_TaskInf.Location = new System.Drawing.Point(6, 15);
            this.Chb_Term_TaskInf.Name = "Chb_Term_TaskInf";
            this.Chb_Term_TaskInf.Size = new System.Drawing.Size(65, 17);
            this.Chb_Term_TaskInf.TabIndex = 25;
            this.Chb_Term_TaskInf.Text = "Task Inf";
            this.Chb_Term_TaskInf.UseVisualStyleBackColor = true;
            this.Chb_Term_TaskInf.CheckedChanged += new System.EventHandler(this.Chb_Term_TaskInf_CheckedChanged);
            // 
            // Btn_Terminal_Write
            // 
            this.Btn_Terminal_Write.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btn_Terminal_Write.Location = new System.Drawing.Point(334, 39);
            this.Btn_Terminal_Write.Name = "Btn_Terminal_Write";
            this.Btn_Terminal_Write.Size = new System.Drawing.Size(27, 23);
            this.Btn_Terminal_Write.TabIndex = 24;
            this.Btn_Terminal_Write.Text = "W";
            this.Btn_Terminal_Write.UseVisualStyleBackColor = true;
            this.Btn_Terminal_Write.Click += new System.EventHandler(this.Btn_Terminal_Write_Click);
            // 
            // Txb_Terminal
            // 
            this.Txb_Terminal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Txb_Terminal.Location = new System.Drawing.Point(291, 15);
            this.Txb_Terminal.Name = "Txb_Terminal";
            this.Txb_Terminal.Size = new System.Drawing.Size(71, 20);
            this.Txb_Terminal.TabIndex = 23;
            // 
            // Telridor_HR20Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Tlp_HR20);
            this.Controls.Add(this.Tsp_Main);
            this.Name = "Telridor_HR20Control";
            this.Size = new System.Drawing.Size(889, 638);
            this.Tsp_Main.ResumeLayout(false);
            this.Tsp_Main.PerformLayout();
            this.Grb_Setup.ResumeLayout(false);
            this.Grb_Setup.PerformLayout();
            this.Tab_HR20.ResumeLayout(false);
            this.Tab_HR20One00.ResumeLayout(false);
            this.Tab_HR20One01.ResumeLayout(false);
            this.Tab_HR20One02.ResumeLayout(false);
            this.Tab_HR20One03.ResumeLayout(false);
            this.Tab_HR20One04.ResumeLayout(false);
            this.Tab_HR20One05.ResumeLayout(false);
            this.Tab_HR20One06.ResumeLayout(false);
            this.Tab_HR20One07.ResumeLayout(false);
            this.Tab_HR20One08.ResumeLayout(false);
            this.Tab_HR20One09.ResumeLayout(false);
            this.Tab_HR20One10.ResumeLayout(false);
            this.Tab_HR20One11.ResumeLayout(false);
            this.Tab_HR20One12.ResumeLayout(false);
            this.Tab_HR20One13.ResumeLayout(false);
            this.Tab_HR20One14.ResumeLayout(false);
            this.Tab_HR20One15.ResumeLayout(false);
            this.Grb_Monitor.ResumeLayout(false);
            this.Grb_Monitor.PerformLayout();
            this.Tlp_HR20.ResumeLayout(false);
            this.Grb_Terminal.ResumeLayout(false);
            this.Grb_Terminal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }
    #endregion

    /// <summary>
    /// Toolbar holding the setup and monitor read buttons.
    /// </summary>
    private ToolStrip Tsp_Main;
    private ToolStripButton Tsb_Setup_Read;
    private ToolStripButton Tsb_Monitor_Read;
    /// <summary>
    /// Three-column table: terminal, setup and monitor on top, channel tabs below.
    /// </summary>
    private TableLayoutPanel Tlp_HR20;
    private GroupBox Grb_Terminal;
    private CheckBox Chb_Term_TaskInf;
    private CheckBox Chb_Term_TaskErr;
    private CheckBox Chb_Term_DataSnd;
    private CheckBox Chb_Term_DataParse;
    private CheckBox Chb_Term_DataRcv;
    private CheckBox Chb_Term_DataDecode;
    /// <summary>
    /// Shows the last terminal mask received from the device; Txb_Terminal holds the value being
    /// edited.
    /// </summary>
    private Label Lbl_Terminal;
    private TextBox Txb_Terminal;
    private Button Btn_Terminal_Write;
    private GroupBox Grb_Setup;
    private Label Lbl_Mode;
    /// <summary>
    /// Drop-down list bound to the mode items, so its selected item is always one of them.
    /// </summary>
    private ComboBox Cmb_Mode;
    private Button Btn_Mode_Write;
    private Label Lbl_ReadInterval;
    private TextBox Txb_Interval;
    private Button Btn_Interval_Write;
    private GroupBox Grb_Monitor;
    private Label Lbl_Instaled;
    private TextBox Txb_Instaled;
    private Label Lbl_CommOK;
    private TextBox Txb_CommOK;
    private Label Lbl_NeedValve;
    private TextBox Txb_NeedValve;
    /// <summary>
    /// Tab page N holds sub-control N; this order is what the channel-indexed updates rely on.
    /// </summary>
    private TabControl Tab_HR20;
    private TabPage Tab_HR20One00;
    private TabPage Tab_HR20One01;
    private TabPage Tab_HR20One02;
    private TabPage Tab_HR20One03;
    private TabPage Tab_HR20One04;
    private TabPage Tab_HR20One05;
    private TabPage Tab_HR20One06;
    private TabPage Tab_HR20One07;
    private TabPage Tab_HR20One08;
    private TabPage Tab_HR20One09;
    private TabPage Tab_HR20One10;
    private TabPage Tab_HR20One11;
    private TabPage Tab_HR20One12;
    private TabPage Tab_HR20One13;
    private TabPage Tab_HR20One14;
    private TabPage Tab_HR20One15;
    /// <summary>
    /// One sub-control per channel, 0 to 15, reached through the switch statements by channel
    /// number.
    /// </summary>
    private Telridor_HR20OneControl HR20One00;
    private Telridor_HR20OneControl HR20One01;
    private Telridor_HR20OneControl HR20One02;
    private Telridor_HR20OneControl HR20One03;
    private Telridor_HR20OneControl HR20One04;
    private Telridor_HR20OneControl HR20One05;
    private Telridor_HR20OneControl HR20One06;
    private Telridor_HR20OneControl HR20One07;
    private Telridor_HR20OneControl HR20One08;
    private Telridor_HR20OneControl HR20One09;
    private Telridor_HR20OneControl HR20One10;
    private Telridor_HR20OneControl HR20One11;
    private Telridor_HR20OneControl HR20One12;
    private Telridor_HR20OneControl HR20One13;
    private Telridor_HR20OneControl HR20One14;
    private Telridor_HR20OneControl HR20One15;
    /// <summary>
    /// Image list for the tab icons. The code uses only the "anchor.png" and "anchor (delete).png"
    /// keys.
    /// </summary>
    private ImageList Iml_State;
  }
}
