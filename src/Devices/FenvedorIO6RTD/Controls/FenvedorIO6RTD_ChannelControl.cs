/*
 * Shows one channel's reading. It has a caption with the channel number, the raw value as text,
 * the scaled value with its unit and time in a value view, and a status icon from the image list.
 * Callers push data through write-only setters, usually ChannelData, which passes the raw value,
 * then the physical value, then the status to the setters below.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.FenvedorIO6RTD.Controls
{
    public partial class FenvedorIO6RTD_ChannelControl : UserControl
    {
        int _Channel;
        public int Channel 
        { 
            get { return _Channel; }
            set
            {
                _Channel = value;
                // For example, 3 gives the caption "#3".
                Grb_Channel.Text = string.Format("#{0}", value);
            }
        }
        
        public int Status
        {
            set
            {
                // Only 0 and 1 are handled. Any other value leaves the icon and the error flag as
                // they were.
                switch (value)
                {
                    case 0: pic_Status.Image = Iml_States.Images["ok"]; Dvv_Value.Error = false; break;
                    case 1: pic_Status.Image = Iml_States.Images["attention3"]; Dvv_Value.Error = true; break;
                }
            }
        }

        public Int16 ValueRAW
        {
            // Pads to at least four digits, so 42 shows as "0042" and -5 shows as "-0005".
            set { txt_ValueRAW.Text = value.ToString("0000"); }
        }

        public double ValuePhy
        {
            set
            {
                Dvv_Value.ValueDateTime = DateTime.Now;
                Dvv_Value.Value = value;
            }
        }

        public string Unit
        {
            set { Dvv_Value.Unit = value; }
        }

        public CommunicLib.Devices.FenvedorAIN6RTD.Data.FenvedorIO6RTD_ChannelData ChannelData
        {
            set
            {
                ValueRAW = value.RAW;
                ValuePhy = value.Phy;
                Status = value.Status;
            }
        }

        public FenvedorIO6RTD_ChannelControl()
        {
            InitializeComponent();
            // Shows the neutral icon until the first Status arrives.
            pic_Status.Image = Iml_States.Images["view"];
        }
    }
}
