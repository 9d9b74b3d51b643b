/*
 * Displays one input channel of a DoorLight device: its raw input value and its counter in two
 * text boxes, each turned yellow when it changes and reset by a timer tick. Once a device is
 * assigned, its Event_Input and Event_Counter reach Handler_Inputs and Handler_Counter. These keep
 * only data whose channel index equals Channel and write it through the Value and Counter setters.
 * The setters start the matching timer, whose tick restores the saved colour and stops it.
 */
using System;
using System.Drawing;

using System.Windows.Forms;
using CommunicLib.Devices;
using CommunicLib.Devices.DoorLight;
using CommunicLib.Devices.DoorLight.Data;

namespace CommunicLib.Devices.DoorLight.Controls
{
    public partial class DoorLight_InputOneControl : UserControl
    {
        private DoorLight_Device _DoorLight;
        private int _Channel;
        private int _Value = 0;
        private uint _Counter = 0;
        /// <summary>
        /// Background colours from before the current highlight; each timer tick writes its own one
        /// back.
        /// </summary>
        private Color _ValueColor;
        private Color _CounterColor;

        public DoorLight_Device DoorLight
        {
            get
            { return _DoorLight; }
            set
            {
                // A non-null device gets both handlers subscribed to its events; null only clears
                // the reference.
                _DoorLight = value;
                if (value != null)
                {
                    value.Event_Input += Handler_Inputs;
                    value.Event_Counter += Handler_Counter;
                }
            }
        }

        public int Channel
        {
            get { return _Channel; }
            set
            {
                // Must equal the zero-based index the device passes with its events, since its
                // loops start at 0; 2 gives the label "Channel2".
                _Channel = value;
                lbl_Channel.Text = "Channel" + _Channel.ToString();
            }
        }

        public int Value
        {
            get { return _Value; }
            internal set
            {
                // Highlight only on change: the current back colour is saved unless already highlighted,
                // the box turns yellow, and the timer restores it on its first tick.
                if (_Value != value)
                {
                    if (!tmr_ValueNew.Enabled)
                        _ValueColor = txt_Value.BackColor;
                    txt_Value.BackColor = Color.Yellow;
                    tmr_ValueNew.Enabled = true;  // 0.5s
                }
                // Value and text are stored even when unchanged; only the highlight is skipped.
                _Value = value;
                txt_Value.Text = _Value.ToString();
            }
        }

        public uint Counter
        {
            get { return _Counter; }
            internal set
            {
                if (_Counter != value)
                {
                    // Saving while the timer runs would capture yellow and leave the box yellow
                    // after the tick.
                    if (!tmr_CounterNew.Enabled)
                        _CounterColor = txt_Counter.BackColor;
                    txt_Counter.BackColor = Color.Yellow;
                    tmr_CounterNew.Enabled = true;  // 0.5s
                }
                _Counter = value;
                txt_Counter.Text = _Counter.ToString();
            }
        }



        public DoorLight_InputOneControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Restores the colour saved before the highlight and disables the timer, ending the
        /// highlight.
        /// </summary>
        private void Tmr_ValueNew_Tick(object sender, EventArgs e)
        {
            txt_Value.BackColor = _ValueColor;
            tmr_ValueNew.Enabled = false;
        }

        private void Tmr_ConterNew_Tick(object sender, EventArgs e)
        {
            txt_Counter.BackColor = _CounterColor;
            tmr_CounterNew.Enabled = false;
        }
        private void Handler_Inputs(int NewChannel, DoorLightData_Input NewInput)
        {
            // The device raises events for every channel; any other channel number is ignored
            // here.
            if (Channel == NewChannel)
            {
                Value = NewInput.RAW;
            }
        }
        private void Handler_Counter(int NewChannel, DoorLightData_Counter NewCounter)
        {
            if (Channel == NewChannel)
            {
                Counter = NewCounter.RAW;
            }
        }
    }
}
