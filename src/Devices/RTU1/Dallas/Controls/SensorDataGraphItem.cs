/*
 * Pairs display text with an Int32 value. ToString returns the text, so list controls that display
 * items by ToString show the text rather than the type name.
 */
using System;
using System.Windows.Forms;

namespace CommunicLib.Devices.RTU1.Dallas.Controls
{
    public class SensorDataGraphItem
    {
        public string Text { get; set; }
        public Int32 Value { get; set; }

        public SensorDataGraphItem(string TT, Int32 VV)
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
