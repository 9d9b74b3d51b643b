/*
 * Internal contract for a control bound to an Eag3_Device with a Buttons flag.
 */
using System.Windows.Forms;

namespace CommunicLib.Devices.Eag3.Controls
{
    internal interface IEag3Control
    {
        Eag3_Device Eag3 { get; set; }
        bool Buttons { get; set; }
    }
}
