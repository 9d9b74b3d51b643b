using System;
using System.Windows.Forms;

using MiscLib.DataValue.Controls;

namespace CommunicLib.Devices.DevicesEVRIVIK.EVRIVIK2770.Xb.Controls
{
    /// <summary>
    /// One output of the EVRIVIK2770 (BOUT0, BOUT1, INT): its state as a LED and On/Off buttons.
    /// The buttons only raise BoutOnClick / BoutOffClick; the monitor control writes the output.
    /// </summary>
    public class EVRIVIK2770 : BaseUserControl
    {
        private readonly GroupBox Grb_Output = new GroupBox { Dock = DockStyle.Fill, Text = "#0" };
        private readonly DataValueLedControl Dvl_Value = new DataValueLedControl { Dock = DockStyle.Fill };
        private readonly Button Btn_On = new Button { Dock = DockStyle.Bottom, Text = "On", Enabled = false };
        private readonly Button Btn_Off = new Button { Dock = DockStyle.Bottom, Text = "Off", Enabled = false };
        private int _Channel;
        private string _ChannelText;
        private bool _Value;

        public event EventHandler BoutOnClick;
        public event EventHandler BoutOffClick;

        public EVRIVIK2770()
        {
            Grb_Output.Controls.Add(Dvl_Value);
            Grb_Output.Controls.Add(Btn_Off);
            Grb_Output.Controls.Add(Btn_On);
            Controls.Add(Grb_Output);
            Btn_On.Click += (s, e) => BoutOnClick?.Invoke(this, e);
            Btn_Off.Click += (s, e) => BoutOffClick?.Invoke(this, e);
        }

        /// <summary>
        /// Output number; the caption is "#N" unless ChannelText is set.
        /// </summary>
        public int Channel
        {
            get { return _Channel; }
            set { _Channel = value; Grb_Output.Text = _ChannelText ?? String.Format("#{0}", value); }
        }

        public string ChannelText
        {
            get { return _ChannelText; }
            set { _ChannelText = value; Grb_Output.Text = value ?? String.Format("#{0}", _Channel); }
        }

        public override bool Buttons
        {
            get { return base.Buttons; }
            set { base.Buttons = value; Btn_On.Enabled = value; Btn_Off.Enabled = value; }
        }

        /// <summary>
        /// Output state, shown on the LED as 1 / 0.
        /// </summary>
        public bool Value
        {
            get { return _Value; }
            set { _Value = value; Dvl_Value.Value = value ? 1 : 0; }
        }
    }
}
