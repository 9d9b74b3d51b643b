/*
 * Hosts a monitor tab and a setup tab for one TIz device, and hands both the device and the
 * Buttons flag given to this control on to the two child controls.
 */
using System.Windows.Forms;

using CommunicLib.Devices.MM.TIz;

using MiscLib;



namespace CommunicLib.Devices.MM.TIz.Controls
{
  public partial class MM_TIz_Main_Control : BaseUserControl
  {

    public MM_TIz_Device MM_TIz
    {
      set
      {
        TIz_Monitor.TIz = value;
        TIz_Setup.TIz = value;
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
        TIz_Monitor.Buttons = value;
        TIz_Setup.Buttons = value;
      }
    }




    public MM_TIz_Main_Control()
    {
      InitializeComponent();
    }




  }
}
