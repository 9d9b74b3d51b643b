/*
 * Extends the doorbell control contract with a channel number.
 */
namespace CommunicLib.Devices.DoorBell.Controls

{
    internal interface IDoorBellChannelControl : IDoorBellControl
    {
        int Channel { get; set; }
    }
}
