/*
 * Internal contract for a control that holds an NES2_Device and a Buttons flag.
 */
using System.Windows.Forms;
using MiscLib;

namespace CommunicLib.Devices.NES.Controls
{
    interface INES2Control
    {
        NES2_Device NES2 { get; set; }
        bool Buttons { get; set; }
    }
}
