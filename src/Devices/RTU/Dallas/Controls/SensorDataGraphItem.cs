/*
 * Pairs a label with a 32-bit number. ToString returns only Text, so any display that calls it
 * shows the label while Value carries the number.
 */
using System;


namespace CommunicLib.Devices.RTU.Dallas.Controls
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
