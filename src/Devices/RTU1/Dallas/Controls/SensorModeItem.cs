using CommunicLib.Devices.RTU1.Dallas;
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.RTU1.Dallas.Controls
{
    /// <summary>
    /// Pairs display text with a UInt16 mode value. ToString returns the text, so list controls
    /// that display items by ToString show the text rather than the type name.
    /// </summary>
    public class SensorModeItem
    {
        public string Text { get; set; }
        public UInt16 Value { get; set; }

        public SensorModeItem(string TT, UInt16 VV)
        {
            this.Text = TT;
            this.Value = VV;
        }

        public override string ToString()
        {
            return this.Text;
        }
    }


}
