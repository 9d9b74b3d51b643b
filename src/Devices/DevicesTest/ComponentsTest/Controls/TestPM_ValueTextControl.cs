/*
 * Shows one value from a TestPM_Device in three views: two DataValueText2Control panels, each
 * tuned by a PropertyGrid and a parameters group, plus a small text view. Refresh and the
 * Automatic timer request a read, and Restart asks for a restart. Samples come back through
 * Event_TestDataText, which is hooked when TestPM is set. The handler moves each sample to the UI
 * thread, fills every view and stamps the status bar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MiscLib;
using MiscLib.Components.ToolStripItems;
using MiscLib.Calendars;
using MiscLib.DataValue.Controls;

using CommunicLib.DevicesTest;
using CommunicLib.DevicesTest.ComponentsTest.Data;
using CommunicLib.DevicesTest.ProductMonitor;

namespace CommunicLib.Devices.DevicesTest.ComponentsTest.Controls
{
  public partial class TestPM_ValueTextControl : BaseUserControl
  {

    private TestPM_Device _TestPM;
    /// <summary>
    /// A non-null device gets Handler_TestData_Text attached to its text event; null only clears
    /// the reference.
    /// </summary>
    public TestPM_Device TestPM
    {
      get { return _TestPM; }
      set
      {
        _TestPM = value;
        if (value != null)
          value.Event_TestDataText += Handler_TestData_Text;
      }
    }

    /// <summary>
    /// Only Refresh follows this flag.
    /// </summary>
    public override bool Buttons
    {
      set
      {
        Tsb_Refresh.Enabled = value;
      }
    }

    public TestPM_ValueTextControl()
    {
      InitializeComponent();

      // Each combo lists every TextPositions value and starts on its view's current position.
      Cmb_TextPosition1.DataSource = Enum.GetValues(typeof(DataValueText2Control.TextPositions));
      Cmb_TextPosition1.SelectedItem = Dvv_Value1.TextPosition;
      Cmb_TextPosition2.DataSource = Enum.GetValues(typeof(DataValueText2Control.TextPositions));
      Cmb_TextPosition2.SelectedItem = Dvv_Value2.TextPosition;
    }

    private void UpdateStatus()
    {
      String S = String.Format("{0:yyyy-MM-dd HH:mm:ss}", DateTime.Now);
      // Before the first sample LastUpdateDTS is MinValue, so no interval is shown; samples at
      // 10:00:00 and 10:00:04 show four seconds.
      if (LastUpdateDTS != DateTime.MinValue)
        S += String.Format(" ({0})", MiscLib.Calendars.NSF2K.TimeSpan2String(DateTime.Now - LastUpdateDTS));
      Tssl_UpdateDT.Text = S;

      LastUpdateDTS = DateTime.Now;
    }

    private DateTime LastUpdateDTS;

    private void Handler_TestData_Text(TestPM_Data_Text DT)
    {
      if (InvokeRequired)
      {
        // BeginInvoke requeues the call on the UI thread without blocking the raising thread.
        BeginInvoke(new Delegate_TestPM_Data_Text(Handler_TestData_Text), new object[] { DT });
      }
      else
      {
        float V = (float)DT.Value;

        Dvv_Value1.Value = V;
        Dvv_Value1.ValueDateTime = DT.DTS;

        Dvv_Value2.Value = V;
        Dvv_Value2.ValueDateTime = DT.DTS;

        Dvst_ValueView.Value = V;
        
        UpdateStatus();
      }
    }

    private void Tsb_Refresh_Click(object Sender, EventArgs E)
    {
      // The views change only when the device raises its text event.
      TestPM?.Text_Read();
    }

    private void Tstb_Automatic_Tick(object Sender, EventArgs E)
    {
      TestPM?.Text_Read();
    }

    private void Tsb_Restart_Click(object sender, EventArgs E)
    {
      TestPM?.Text_Restart();
    }

    private void Chb_DateTime1Collapsed_CheckedChanged(object Sender, EventArgs E)
    {
      Dvv_Value1.DateTimeStateView = Chb_DateTime1Collapsed.Checked ? DataValueText2Control.DateTimeStateViews.Collapsed : DataValueText2Control.DateTimeStateViews.Full;
    }

    private void Chb_DateTime2Collapsed_CheckedChanged(object Sender, EventArgs E)
    {
      Dvv_Value2.DateTimeStateView = Chb_DateTime2Collapsed.Checked ? DataValueText2Control.DateTimeStateViews.Collapsed : DataValueText2Control.DateTimeStateViews.Full;
    }

    private void Cmb_TextPosition1_SelectedIndexChanged(object Sender, EventArgs E)
    {
      // SelectedItem is a boxed TextPositions from the enum data source.
      Dvv_Value1.TextPosition = (DataValueText2Control.TextPositions)Cmb_TextPosition1.SelectedItem;
    }
    private void Cmb_TextPosition2_SelectedIndexChanged(object Sender, EventArgs E)
    {
      Dvv_Value2.TextPosition = (DataValueText2Control.TextPositions)Cmb_TextPosition2.SelectedItem;
    }
  }
}
