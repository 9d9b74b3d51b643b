/*
 * Shows the config address of an EVRIVIK2761 device. Either button asks the device to read it, and
 * the value reaches the text box through the Event_Data_ConfigAddr handler rather than through the
 * call's return value.
 */
using CommunicLib.Devices.EVRIVIK2761.Mag.Data;
using MiscLib.Conversion;
using MiscLib.FileLogs;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
  public partial class EVRIVIK2761_Config_Control : BaseUserControl, ISCT2761Control
  {
    private EVRIVIK2761_Device _EVRIVIK2761;
    public EVRIVIK2761_Device EVRIVIK2761
    {
      get
      {
        return _EVRIVIK2761;
      }
      // Each assignment subscribes again and never unsubscribes the previous device. Assigning the
      // same device twice therefore updates the text box once per subscription on every event.
      set
      {
        _EVRIVIK2761 = value;
        if (value != null)
        {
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
        // Only the Read All button follows Buttons; the toolbar read button stays enabled.
        Btn_ReadAll.Enabled = value;
      }
    }
    public EVRIVIK2761_Config_Control()
    {
      InitializeComponent();
    }

    private void Btn_ReadAll_Click(object sender, EventArgs e)
    {
      EVRIVIK2761.ConfigAddr_Read();
    }

    private void Tsb_SetupRead_Click(object sender, EventArgs e)
    {
      EVRIVIK2761.ConfigAddr_Read();
    }

        private void handler_Data_ConfigAddr(EVRIVIK2761Data_ConfigAddr ConfigAddr)
    {
      Txb_ConfigAddr.Text = ConfigAddr.Addr.ToString();
    }
  }
}
