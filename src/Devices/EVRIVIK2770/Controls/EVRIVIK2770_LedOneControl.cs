/*
 * Shows and sets the mode of one LED channel of an EVRIVIK2770_Device. Assigning Xb subscribes to
 * the device's LED-mode event. The handler moves to the UI thread, ignores reports for other
 * channels and stores the mode, which writes the mode number to the text box and starts Tmr_Blink.
 * Each tick then redraws Dvl_Value for that mode and either stops the timer for a steady mode or
 * keeps it running at the blink rate. The four buttons send a mode to the device through
 * LedMode_Write and do not set Mode themselves.
 */
using CommunicLib.Devices.EVRIVIK2770.Data;
using MiscLib.FileLogs;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    public partial class EVRIVIK2770_LedOneControl : BaseUserControl, IBXChannelControl
    {
        // *********************************************************************
        /// <summary>
        /// Channel.
        /// </summary>
        private int _Channel;
        /// <summary>
        /// Setting the channel also titles the group box with letter 'A' plus the index and a tag
        /// for indices 0 to 13; for example 7 gives "Led H BOUT", while 14 gives just "Led O".
        /// </summary>
        public int Channel
        {
            get => _Channel;
            set
            {
                _Channel = value;
                String Txt = "Led " + (Char)('A' + value);
                if (value == 0) Txt = Txt + " BIN0";
                if (value == 1) Txt = Txt + " BIN1";
                if (value == 2) Txt = Txt + " BIN2";
                if (value == 3) Txt = Txt + " BIN3";
                if (value == 4) Txt = Txt + " BIN4";
                if (value == 5) Txt = Txt + " BIN5";
                if (value == 6) Txt = Txt + " PWR";
                if (value == 7) Txt = Txt + " BOUT";
                if (value == 8) Txt = Txt + " GSM";
                if (value == 9) Txt = Txt + " SENS";
                if (value == 10) Txt = Txt + " PRP";
                if (value == 11) Txt = Txt + " GLB";
                if (value == 12) Txt = Txt + " BIN6";
                if (value == 13) Txt = Txt + " BIN7";
                Grb_LedOne.Text = Txt;
            }
        }
        /// <summary>
        /// Only the on colour is exposed; the off colour stays LightGray as set in the designer.
        /// </summary>
        public Color LedColor
        {
            get => Dvl_Value.LedOnColor;
            set => Dvl_Value.LedOnColor = value;
        }
        // *********************************************************************
        /// <summary>
        /// Device.
        /// </summary>
        EVRIVIK2770_Device _Xb;
        /// <summary>
        /// Assigning a non-null device subscribes the LED-mode handler, and assigning null only
        /// clears the field.
        /// </summary>
        public EVRIVIK2770_Device Xb
        {
            get => _Xb;
            set
            {
                _Xb = value;
                if (value != null)
                {
                    value.Event_LED_Mode += Handler_Data_LedMode;
                }
            }
        }
        private void Handler_Data_LedMode(int ID, EVRIVIK2770Data_LedMode NewMode)
        {
            if (this.InvokeRequired == true)
            {
                // Re-posts the same call to the UI thread asynchronously, so the channel check and
                // the Mode update run there.
                BeginInvoke(new Delegate_EVRIVIK2770Data_LedMode(Handler_Data_LedMode), ID, NewMode);
            }
            else
            {
                // Reports carry a channel ID, so Channel must be set before reports arrive for
                // this control to pick up its own.
                if (ID != Channel) { return; }
                Mode = NewMode.Mode;
            }
        }
        /// <summary>
        /// Enables or disables all four mode buttons along with the base flag.
        /// </summary>
        public override bool Buttons
        {
            get => base.Buttons;
            set
            {
                base.Buttons = value;
                Btn_LedOff.Enabled = value;
                Btn_LedOn.Enabled = value;
                Btn_LedBlink.Enabled = value;
                Btn_LedBlinkFast.Enabled = value;
            }
        }
        // *********************************************************************
        /// <summary>
        /// Режим работы светодиода.
        /// </summary>
        private EVRIVIK2770Data_LedModes _Mode;
        /// <summary>
        /// Mode работы.
        /// </summary>
        public EVRIVIK2770Data_LedModes Mode
        {
            get => _Mode;
            // Drawing is deferred to the next timer tick, which renders the new mode; "{0:d}"
            // shows the enum as its number.
            set
            {
                _Mode = value;
                Txb_Mode.Text = String.Format("{0:d}", value);
                Tmr_Blink.Enabled = true;
            }
        }
        // *********************************************************************
        /// <summary>
        /// Конструктор.
        /// </summary>
        public EVRIVIK2770_LedOneControl()
        {
            InitializeComponent();
        }

        private void Tmr_Blink_Tick(object sender, EventArgs e)
        {
            // Steady modes draw once and stop the timer. Blinking modes negate the value on each
            // tick to flip it, or set it to 1 when it is 0. Blink and Wink tick every 500 ms, a 1 s on/off cycle. BlinkFast
            // ticks every 100 ms, a 200 ms cycle. Flash is drawn as steady on.
            switch (Mode)
            {
                case EVRIVIK2770Data_LedModes.Off:
                    Dvl_Value.Value = 0;
                    Tmr_Blink.Enabled = false;
                    break;
                case EVRIVIK2770Data_LedModes.On:
                    Dvl_Value.Value = 1;
                    Tmr_Blink.Enabled = false;
                    break;
                case EVRIVIK2770Data_LedModes.Blink:
                    // From Off (Value 0) this gives 1, -1, 1, -1 and so on; the zero check is
                    // needed because negating 0 would leave it at 0 and the LED would never
                    // change.
                    Dvl_Value.Value = (Dvl_Value.Value == 0) ? 1 : -Dvl_Value.Value;
                    // The first tick after Mode is set fires at the interval left from before;
                    // this mode's rate applies from the next tick.
                    Tmr_Blink.Interval = 500;
                    Tmr_Blink.Enabled = true;
                    break;
                case EVRIVIK2770Data_LedModes.Wink:
                    Dvl_Value.Value = (Dvl_Value.Value == 0) ? 1 : -Dvl_Value.Value;
                    Tmr_Blink.Interval = 500;
                    Tmr_Blink.Enabled = true;
                    break;
                case EVRIVIK2770Data_LedModes.BlinkFast:
                    Dvl_Value.Value = (Dvl_Value.Value == 0) ? 1 : -Dvl_Value.Value;
                    Tmr_Blink.Interval = 100;
                    Tmr_Blink.Enabled = true;
                    break;
                case EVRIVIK2770Data_LedModes.Flash:
                    Dvl_Value.Value = 1;
                    Tmr_Blink.Enabled = false;
                    break;
                default:
                    // An unknown mode is logged through the device while the timer stays enabled,
                    // so the message is written again on every tick.
                    Xb.OnLog(FileLog_Levels.Emgc, String.Format("Unsupportet Mode={0}\n", Mode));
                    break;
            }
            // Repaints at once so the new value shows without waiting for the next paint cycle.
            Dvl_Value.Refresh();
        }

        private void Btn_LedOff_Click(object sender, EventArgs e)
        {
            // The result is not used; the display is updated from the device's LED-mode event, not
            // here.
            Boolean fRes = Xb.LedMode_Write(Channel, EVRIVIK2770Data_LedModes.Off);
        }

        private void Btn_LedOn_Click(object sender, EventArgs e)
        {
            Boolean fRes = Xb.LedMode_Write(Channel, EVRIVIK2770Data_LedModes.On);
        }

        private void Btn_LedBlink_Click(object sender, EventArgs e)
        {
            Boolean fRes = Xb.LedMode_Write(Channel, EVRIVIK2770Data_LedModes.Blink);
        }

        private void Btn_LedBlinkFast_Click(object sender, EventArgs e)
        {
            Boolean fRes = Xb.LedMode_Write(Channel, EVRIVIK2770Data_LedModes.BlinkFast);
        }

    }
}
