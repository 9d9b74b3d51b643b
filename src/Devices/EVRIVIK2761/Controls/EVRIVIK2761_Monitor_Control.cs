/*
 * Displays the latest master readings of an EVRIVIK2761 device. A read starts from the toolbar
 * button or from each Tick of the timer button, whose interval the designer sets to one second,
 * and each calls Master_Read. The text boxes are filled only by handler_Data_Master when the
 * device raises Event_Data_Master.
 */
using CommunicLib.Devices.EVRIVIK2761.Mag.Data;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
  public partial class EVRIVIK2761_Monitor_Control : BaseUserControl, ISCT2761Control
  {
    private EVRIVIK2761_Device _EVRIVIK2761;

    public EVRIVIK2761_Device EVRIVIK2761
    {
      get
      {
        return _EVRIVIK2761;
      }
      set
      {
        // Handlers are added on every assignment and old subscriptions are kept, so assigning the
        // same device twice duplicates each update.
        _EVRIVIK2761 = value;
        if (value != null)
        {
          value.Event_Data_Master += handler_Data_Master;
          value.Event_Data_ConfigAddr += handler_Data_ConfigAddr;
        }
      }
    }

    public override bool Buttons
    {
      get
      {
        return base.Buttons;
      }
      set
      {
        base.Buttons = value;
        // Disabling the tool strip also disables the timer button it holds.
        Tls_Monitor.Enabled = value;
      }
    }

    public EVRIVIK2761_Monitor_Control()
    {
      InitializeComponent();
      // The lambda ignores sender and args; every tick triggers one Master_Read.
      toolStripButtonTimer1.Tick += (s, e) => Pes_Auto_OnHandler();
    }

    private void Btn_MonitorRead_Click(object sender, EventArgs e)
    {
      if (!EVRIVIK2761.Master_Read())
      {
          
      }
    }

    private void Pes_Auto_OnHandler()
    {
      EVRIVIK2761.Master_Read();
    }

    private void Tsb_MonitorRead_Click(object sender, EventArgs e)
    {
      EVRIVIK2761.Master_Read();
    }

    private void handler_Data_Master(EVRIVIK2761Data_Master Master)
    {
      // ValueAngle is computed from ValuePrimary on each get, so the two boxes always agree.
      Txb_PrimaryValue.Text = Master.ValuePrimary.ToString();
      Txb_Angle.Text = Master.ValueAngle.ToString();
      Txb_SampleCount.Text = Master.Samples.ToString();
      Txb_Offset.Text = Master.Offset.ToString();
    }

    private void handler_Data_ConfigAddr(EVRIVIK2761Data_ConfigAddr Config)
    {
    }
  }
}
