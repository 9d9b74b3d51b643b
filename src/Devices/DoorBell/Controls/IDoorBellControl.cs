/*
 * Internal contract for a control bound to a DoorBell_Device with a Buttons flag.
 */
namespace CommunicLib.Devices.DoorBell.Controls
{
    internal interface IDoorBellControl
    {
        DoorBell_Device DoorBell { get; set; }
        bool Buttons { get; set; }
    }
}
