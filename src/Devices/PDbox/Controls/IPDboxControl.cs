/*
 * Contract for a control that holds a PDbox_Device and a Buttons flag.
 */
using System.Windows.Forms;
using MiscLib;

namespace CommunicLib.Devices.PDbox.Controls
{
    public interface IPDboxControl
    {
        PDbox_Device PDbox {get; set;}
        bool Buttons { get; set; }
    }
}
