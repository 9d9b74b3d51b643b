/*
 * Pairs a label with a RtuData_HartSetup_Modes value. ToString returns the label, so anything that
 * shows the item through ToString sees the label while Value keeps the mode.
 */
namespace CommunicLib.Devices.RTU.Hart.Controls
{
    public class HartModeItem
    {
        public string Text { get; set; }
        public RtuData_HartSetup_Modes Value { get; set; }

        public HartModeItem(string TT, RtuData_HartSetup_Modes VV)
        {
            Text = TT;
            Value = VV;
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
