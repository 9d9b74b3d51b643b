/*
 * Extends IPDboxControl with an integer channel selection property.
 */
using System.Windows.Forms;

using MiscLib;

namespace CommunicLib.Devices.PDbox.Controls
{
    public interface IPDboxChannelControl : IPDboxControl
    {
        int Channel { get; set; }
    }
}
