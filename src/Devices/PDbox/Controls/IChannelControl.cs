/*
 * Contract for a control that exposes an integer channel number and a Buttons flag.
 */
using System.Windows.Forms;
using MiscLib;

namespace CommunicLib.Devices.PDbox.Controls
{
    public interface IChannelControl
    {
        int Channel { get; set; }
        bool Buttons { get; set; }
    }
}
