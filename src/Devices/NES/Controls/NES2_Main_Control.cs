/*
 * Hosts a two-tab view with Monitor and Setup pages, and passes the device reference and the
 * Buttons flag on to both child controls so both pages work with the same NES2_Device.
 */
using System.Windows.Forms;


using MiscLib;

using CommunicLib.Devices.BaseData;
using CommunicLib.Devices.NES.Data;
using CommunicLib.Devices.NES.Controls;


namespace CommunicLib.Devices.NES.Controls
{
    public partial class NES2_Main_Control : UserControl
    {


        public NES2_Device NES2
        {
            // call ONLY once after create
            set 
            {
                NES1_Monitor.NES2 = value;
                NES1_Setup.NES2 = value;
            }
        }



        public bool Buttons
        {
            set
            {
                // Both pages get the same value. There is no getter, so the current state cannot
                // be read back from this control.
                NES1_Monitor.Buttons = value;
                NES1_Setup.Buttons = value;
            }
        }


        public NES2_Main_Control()
        {
            InitializeComponent();
        }


    }
}
