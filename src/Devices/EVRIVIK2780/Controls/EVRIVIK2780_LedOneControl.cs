/*
 * Mirrors one LED of the device and lets the user set its mode. Four buttons write Off, On, Blink
 * or BlinkFast for this control's channel. The device's LED mode event is filtered by channel,
 * moved onto the UI thread and stored in Mode, which shows the numeric mode and starts Tmr_Blink.
 * On each tick, Mode drives the indicator. Off, On and Flash set a steady value once and stop the
 * timer, while Blink and BlinkFast flip the value and keep the timer running at a rate chosen by
 * the mode.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MiscLib;
using MiscLib.FileLogs;
using CommunicLib.Devices.EVRIVIK2780.Data;
using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    public partial class EVRIVIK2780_LedOneControl : BaseUserControl, IAxChannelControl, IAxControl
    {
        public EVRIVIK2780_LedOneControl()
        {
            InitializeComponent();
        }

        #region IAXControl
        int  _Channel;
        public int Channel
        {
            get { return _Channel; }
            set {
                _Channel = value;
                
                // Letters count from A, so channel 0 gives "Led A BIN0", 8 gives "Led I PWR" and
                // 13 gives "Led N GLB". Any channel above 13 gets only the letter.
                string chLabel = string.Format("Led {0}", (char)('A' + (value)));
                if (value == 0) chLabel += " BIN0";
                if (value == 1) chLabel += " BIN1";
                if (value == 2) chLabel += " BIN2";
                if (value == 3) chLabel += " BIN3";
                if (value == 4) chLabel += " BIN4";
                if (value == 5) chLabel += " BIN5";
                if (value == 6) chLabel += " BIN6";
                if (value == 7) chLabel += " BIN7";
                if (value == 8) chLabel += " PWR";
                if (value == 9) chLabel += " BOUT";
                if (value == 10) chLabel += " GSM";
                if (value == 11) chLabel += " SENS";
                if (value == 12) chLabel += " PRP";
                if (value == 13) chLabel += " GLB";
                Grb_LedOne.Text = chLabel;
            }
        }
        EVRIVIK2780_Device _Xa;
        public EVRIVIK2780_Device Xa 
        { 
            get    { return _Xa; } 
            set
            {
                _Xa = value;
                if (value != null)
                {
                    // Every LED control on the same device subscribes to this one event, which is
                    // why the handler compares the ID with Channel.
                    value.Event_LED_Mode += new Data.Delegate_EVRIVIK2780Data_LedMode(Handler_Data_Led_Mode); 
                }
            }
        }
        public override bool Buttons 
        { 
            get { return base.Buttons; } 
            set {
            
                base.Buttons = value;
                Btn_LedOff.Enabled    = value;
                Btn_LedOn.Enabled     = value;
                Btn_LedBlink.Enabled  = value;
                Btn_LedBlinkFast.Enabled = value;
            } 
        }

        EVRIVIK2780Data_LedModes _Mode;
        public EVRIVIK2780Data_LedModes Mode
        {
            get { return _Mode; }
            // The "d" format shows the mode's integer value. Enabling the timer leaves the
            // indicator update to the next tick, where the mode is actually applied.
            set { 
                _Mode = value;

                // mode.
                Txb_Mode.Text  = string.Format("{0:d}", value);
                
                // Value.
                Tmr_Blink.Enabled = true;
            }
        }

        void Handler_Data_Led_Mode(int ID, EVRIVIK2780Data_LedMode LedMode)
        {
            if(this.InvokeRequired) {
                BeginInvoke(new Data.Delegate_EVRIVIK2780Data_LedMode(Handler_Data_Led_Mode), new object[]{ID, LedMode});
                return;
            }

            // Events for other LEDs are ignored.
            if(ID == Channel) {
                Mode = LedMode.Mode;
            }
        }
        #endregion IAXControl

        #region EventHandlers
        private void Tmr_Blink_Tick(object sender, EventArgs e)
        {
            switch(Mode) {
                case EVRIVIK2780Data_LedModes.Off: {
                    Dvl_Value.Value = 0;
                    Tmr_Blink.Enabled = false;
                } break;

                case EVRIVIK2780Data_LedModes.On: {
                    Dvl_Value.Value = 1;
                    Tmr_Blink.Enabled = false;
                } break;
                // A value of 0 is first set to -1 so that negating it gives 1. Later ticks flip
                // between 1 and -1, every 500 ms here and every 100 ms for BlinkFast.
                case EVRIVIK2780Data_LedModes.Blink: {
                    if (Dvl_Value.Value == 0) Dvl_Value.Value = -1;
                    Dvl_Value.Value = -Dvl_Value.Value;
                    // The interval is set after the flip, so the first flip after a mode change
                    // comes at whatever interval was already in force.
                    Tmr_Blink.Interval = 500;
                    Tmr_Blink.Enabled = true;
                } break;

                case EVRIVIK2780Data_LedModes.BlinkFast: {
                    if (Dvl_Value.Value == 0) Dvl_Value.Value = -1;
                    Dvl_Value.Value = -Dvl_Value.Value;
                    
                    Tmr_Blink.Interval = 100;
                    Tmr_Blink.Enabled = true;
                } break;

                // Flash is shown as steady on, the same as On.
                case EVRIVIK2780Data_LedModes.Flash: {
                    Dvl_Value.Value = 1;

                    Tmr_Blink.Enabled = false;
                } break;

                // Any other mode is logged through the device, and the timer stays enabled.
                default: {
                    Xa.OnLog(FileLog_Levels.Error, string.Format("Unsupportet Mode={0}\n", Mode));
                } break;
            }
        }

        private void Btn_LedOff_Click(object sender, EventArgs e)
        {
            // The indicator is not set here; it follows only the mode the device reports back
            // through Event_LED_Mode.
            if(!Xa.LedMode_Write(Channel, EVRIVIK2780Data_LedModes.Off)) { }
        }
        private void Btn_LedOn_Click(object sender, EventArgs e)
        {
            if(!Xa.LedMode_Write(Channel, EVRIVIK2780Data_LedModes.On)) { }
        }
        private void Btn_LedBlink_Click(object sender, EventArgs e)
        {
            if(!Xa.LedMode_Write(Channel, EVRIVIK2780Data_LedModes.Blink)) { }
        }
        private void Btn_LedBlinkFast_Click(object sender, EventArgs e)
        {
            if(!Xa.LedMode_Write(Channel, EVRIVIK2780Data_LedModes.BlinkFast)) { }
        }
        #endregion EventHandlers  

        /// <summary>
        /// The colour the indicator uses for its on state.
        /// </summary>
        public Color LedColor
        {
            get { return Dvl_Value.LedOnColor; } 
            set { Dvl_Value.LedOnColor = value; }
        }
    }
}
