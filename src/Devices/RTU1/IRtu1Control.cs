/*
 * Contract for controls that hold a settable Rtu1_Device reference.
 */
namespace CommunicLib.Devices.RTU1
{
    interface IRtu1Control
    {
        Rtu1_Device Rtu1Dev
        { get; set; }
    }
}
