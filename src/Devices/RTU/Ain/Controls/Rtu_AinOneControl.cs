/*
 * Displays one analog input channel: Channel sets the group title, and Input copies the calibrated
 * value to the gauge and both the calibrated and raw values to text boxes.
 */
using System;
using System.Windows.Forms;


namespace CommunicLib.Devices.RTU.Ain.Controls
{
    public partial class Rtu_AinOneControl : UserControl
    {
        int _Channel;
        
        public int Channel
        {
            get { return _Channel; }
            set
            {
                _Channel = value;
                // Channel 0 gives "AIN A" and 1 gives "AIN B", because the channel number is added
                // to the character code of 'A'.
                this.Grb_Main.Text = "AIN " + ((char)((value) + Convert.ToInt32('A')));
            }
        }

        RTUData_AinInput _Input;
        public RTUData_AinInput Input
        {
            get
            {
                return _Input;
            }
            set
            {
                _Input = value;
                // A null Input is stored but leaves the previous values on screen.
                if (_Input != null)
                {
                    this.Dvg_Value.Value = (float)value.Calib;
                    this.Txb_ValueCalib.Text = value.Calib.ToString();
                    this.Txb_ValueRAW.Text = value.RAW.ToString();
                }
            }
        }

        public Rtu_AinOneControl()
        {
            InitializeComponent();
        }
    }
}
