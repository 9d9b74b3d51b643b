/*
 * Pairs a label with a 16-bit mode number. ToString returns only Text, so any display that calls
 * it shows the label while Value carries the mode.
 */
using System;

namespace CommunicLib.Devices.RTU.Dallas.Controls
{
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
