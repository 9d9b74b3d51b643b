/*
 * Shows one snapshot of HR20 device values in a WinForms user control and turns button presses
 * into public events. Assigning Master fills the boxes, shows or hides the warning icons, tints
 * the value boxes yellow and starts Tmr_NewData. The timer's first tick restores the normal colour
 * and stops itself, so each update flashes briefly. The button handlers only raise events. The
 * Set, Manual and Auto buttons send Int16EventArgs with Channel -1.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Windows.Forms;


using CommunicLib.Devices.Common;
using CommunicLib.Devices.HR20.Data;

namespace CommunicLib.Devices.HR20.Controls
{
  public partial class HR20_DataControl : BaseUserControl
  {
    #region Constructors
    public HR20_DataControl()
    {
      InitializeComponent();

      // The designer leaves these icons visible by default. They are hidden here until Master or
      // an input check shows them.
      Pic_ErrorCaption.Visible = false;
      Pic_DateTimeDiff.Visible = false;
      Pic_TempWantedError.Visible = false;
    }
    #endregion
    //--------------------------------
    #region Buttons
    public override Boolean Buttons
    {
      get
      {
        return base.Buttons;
      }
      set
      {
        base.Buttons = value;

        // This setter only switches the Sync and Set buttons. Read, Manual, Auto and Clear keep
        // whatever state they already have.
        this.Btn_DateTimeSync.Enabled = value;
        this.Btn_WantedSet.Enabled = value;
      }
    }
    #endregion
    //--------------------------------
    #region Miscellaneous
    public HR20Data_Master Master
    {
      set
      {
        // A null assignment is ignored. The boxes keep their last values and no highlight starts.
        if (value != null)
        {
          this.Txb_ID.Text = String.Format("{0:d}", value.ID);
          this.Txb_Batt.Text = String.Format("{0:F3}", value.BattMeasure);
          // Errors is shown as four hex digits, so 10 becomes "000A". The error icon appears for
          // any value above zero.
          this.Txb_Errors.Text = String.Format("{0:X4}", value.Errors);
          this.Pic_ErrorCaption.Visible = (value.Errors > 0);
          this.Lbl_ErrorsCaption.Text = value.Errors_ToString();
          this.Txb_ControlIsum.Text = value.ISum_ToString();
          this.Txb_ModeWindow.Text = value.Window_ToString();
          this.Txb_DateTime.Text = String.Format("{0}", value.McuRtt);
          this.Lbl_DateTimeDiff.Text = value.McuRtt.Diff_ToString();
          this.Pic_DateTimeDiff.Visible = value.McuRtt.NeedSync();
          this.Txb_Mode.Text = value.Mode_ToString();
          this.Txb_McuCsr.Text = value.McuCsr.ToString();
          this.Txb_OverTempSec.Text = value.OverTempSec_ToString();
          this.Txb_Debug1.Text = value.Debug1.ToString();
          this.Txb_Debug2.Text = value.Debug2.ToString();

          BackColorSet(Color.Yellow);
          // This replaces the designer's 500 ms interval, so the yellow highlight lasts until the
          // first tick after 1000 ms.
          Tmr_NewData.Interval = 1000;
          Tmr_NewData.Enabled = true;
        }
      }
    }
    #endregion
    //--------------------------------
    #region Events
    private void Tmr_NewData_Tick(object sender, EventArgs e)
    {
      // Disabling the timer here makes the tick run once per highlight. Otherwise it would keep
      // firing with nothing to do.
      BackColorSet(SystemColors.Control);
      Tmr_NewData.Enabled = false;
    }

    private void Txb_TempWanted_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // The parsed value is discarded; the call only checks the text. Empty or non-numeric text
        // throws and shows the icon. A decimal such as "21.5" passes here, but the Set button
        // needs an Int16 and will reject it.
        Double val = Convert.ToDouble(Txb_TempWanted.Text);
        Pic_TempWantedError.Visible = false;
      }
      catch
      {
        Pic_TempWantedError.Visible = true;
      }
    }
    //-----------
    #region Read button
    [Browsable(true),
    Category("UserAction"),
    Description("Invoked when user clicks Read button")]
    public event EventHandler Read_Click;

    private void Btn_ReadNow_Click(object sender, EventArgs e)
    {
      if (Read_Click != null) Read_Click(this, e);
    }

    #endregion
    //-----------
    #region Sync button
    [Browsable(true),
    Category("UserAction"),
    Description("Invoked when user clicks Sync button")]
    public event EventHandler Sync_Click;

    private void Btn_DateTimeSync_Click(object sender, EventArgs e)
    {
      if (Sync_Click != null) Sync_Click(this, e);
    }
    #endregion
    //-----------
    #region Wanted button
    [Browsable(true),
    Category("UserAction"),
    Description("Invoked when user clicks Wanted button")]
    public event EventHandler TempWanted_Click;

    private void Btn_WantedSet_Click(object sender, EventArgs e)
    {
      Int16EventArgs ie = new Int16EventArgs();
      try
      {
        // Channel is set before the parse, so it is -1 even when the text does not convert to an
        // Int16. On failure the error icon is shown and the event is not raised.
        ie.Channel = -1;
        ie.Value = Convert.ToInt16(this.Txb_TempWanted.Text);
      }
      catch
      {
        Pic_TempWantedError.Visible = true;
        return;
      }
      // Subscribers receive the value in an Int16EventArgs passed as a plain EventArgs, so they
      // must cast it to read Value.
      if (TempWanted_Click != null) TempWanted_Click(this, ie);
    }
    #endregion
    //-----------
    #region Mode button
    [Browsable(true),
    Category("UserAction"),
    Description("Invoked when user clicks Mode button")]
    public event EventHandler Mode_Click;

    private void Btn_ModeManual_Click(object sender, EventArgs e)
    {
      Int16EventArgs ie = new Int16EventArgs();
      ie.Channel = -1;
      // Manual sends 0 and Auto sends 1 through the same Mode_Click event, so a handler tells the
      // two apart only by Value.
      ie.Value = 0;
      if (Mode_Click != null) Mode_Click(this, ie);
    }

    private void Btn_ModeAuto_Click(object sender, EventArgs e)
    {
      Int16EventArgs ie = new Int16EventArgs();
      ie.Channel = -1;
      ie.Value = 1;
      if (Mode_Click != null) Mode_Click(this, ie);
    }
    #endregion
    //-----------
    #region McuCsr button
    [Browsable(true),
    Category("UserAction"),
    Description("Invoked when user clicks McuCsr button")]
    public event EventHandler McuCsr_Click;

    private void Btn_McuCsrClear_Click(object sender, EventArgs e)
    {
      if (McuCsr_Click != null) McuCsr_Click(this, e);
    }
    #endregion

    #endregion
    //--------------------------------
    #region Private methods
    private void BackColorSet(Color NewColor)
    {
      // Every value display box is recoloured. Txb_TempWanted is left out, so the user's typed
      // entry keeps its normal colour during a highlight.
      this.Txb_ID.BackColor = NewColor;
      this.Txb_Batt.BackColor = NewColor;
      this.Txb_Errors.BackColor = NewColor;
      this.Txb_ModeWindow.BackColor = NewColor;
      this.Txb_DateTime.BackColor = NewColor;
      this.Txb_Mode.BackColor = NewColor;
      this.Txb_OverTempSec.BackColor = NewColor;
      this.Txb_ControlIsum.BackColor = NewColor;
      this.Txb_McuCsr.BackColor = NewColor;
      this.Txb_Debug1.BackColor = NewColor;
      this.Txb_Debug2.BackColor = NewColor;
    }
    #endregion
  }
}
