/*
 * Internal contract for a control bound to an Agilent_Device with a write-only Buttons flag.
 */
namespace CommunicLib.Devices.Agilent
{
    internal interface IAgilentControl
    {
        Agilent_Device Agilent { get; set; }
        bool Buttons { set; }
    }
}
