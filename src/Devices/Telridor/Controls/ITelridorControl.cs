/*
 * Contract for a control that holds a Telridor_Device and a Buttons flag.
 */
using System.Windows.Forms;
using MiscLib;


namespace CommunicLib.Devices.Telridor.Controls
{
    public interface ITelridorControl
    {
        Telridor_Device Telridor { get; set; }
        bool Buttons { get; set; }
    }
}
