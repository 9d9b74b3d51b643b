/*
 * Internal contract for a control that holds an RTU_Device named Rtu1Dev.
 */
using MiscLib;
using System.Windows.Forms;

namespace CommunicLib.Devices.RTU
{
    interface IRtu1Control
    {
        RTU_Device Rtu1Dev { get; set; }
    }
}
