/*
 * Pairs a caption with a mode value, so a list control can show the text and hand the chosen mode
 * back.
 */
namespace CommunicLib.Devices.RTU1.Hart.Controls;

using System;

// ==============================================================================================
//
public class HartModeItem
{
    public string Text { get; set; }
    public Rtu1Data_HartSetup_Modes Value { get; set; }

    public HartModeItem(String TT, Rtu1Data_HartSetup_Modes VV)
    {
        this.Text = TT;
        this.Value = VV;

    }
    /// <summary>
    /// Returns only the caption, which is what list controls display, while the mode value stays
    /// hidden.
    /// </summary>
    public override string ToString()
    {
        return this.Text;
    }
}
