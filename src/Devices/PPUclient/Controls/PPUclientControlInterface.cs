/*
 * Internal contract for a control that holds a PPUclient_Device and a Buttons flag.
 */
using System.Windows.Forms;
using MiscLib;

namespace CommunicLib.Devices.PPUclient.Controls
{
    interface PPUclientControlInterface
    {
        PPUclient_Device PPUclient { get; set; }
        bool Buttons { get; set; }
    }
}
