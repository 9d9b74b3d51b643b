/*
 * Internal contract for a control bound to an INCO_Device with a Buttons flag.
 */
namespace CommunicLib.Devices.INCO.Controls
{
    internal interface IINCOControl
    {
        INCO_Device INCO { get; set; }
        bool Buttons { get; set; }
    }
}
