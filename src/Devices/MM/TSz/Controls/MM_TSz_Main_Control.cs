/*
 * Hosts a monitor tab and a setup tab for one TSz device, and hands both the device and the
 * Buttons flag given to this control on to the two child controls.
 */
using System.Windows.Forms;

using CommunicLib.Devices.MM.TSz;

using MiscLib;



namespace CommunicLib.Devices.MM.TSz.Controls
{
  public partial class MM_TSz_Main_Control : BaseUserControl
  {

    public MM_TSz_Device MM_TSz
    {
      set
      {
        TSz_Monitor.TSz = value;
        TSz_Setup.TSz = value;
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
        TSz_Monitor.Buttons = value;
        TSz_Setup.Buttons = value;
      }
    }




    public MM_TSz_Main_Control()
    {
      InitializeComponent();
    }




  }
}
