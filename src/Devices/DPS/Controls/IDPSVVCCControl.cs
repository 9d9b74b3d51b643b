/*
 * Internal contract for a control bound to a DPS_Device with a Buttons flag.
 */
namespace CommunicLib.Devices.DPS.Controls
{
    internal interface IDPSVVCCControl
    {
        DPS_Device DPS { get; set; }
        bool Buttons { get; set; }
    }
}
