/*
 * Internal contract for a control that holds an MRdevice and a Buttons flag.
 */
using System.Windows.Forms;
using MiscLib;


namespace CommunicLib.Devices.MeretSensor.Controls
{
    interface IMRControl
    {
        MRdevice MeretSensor {get; set;}
        bool Buttons { get; set; }
    }
}
