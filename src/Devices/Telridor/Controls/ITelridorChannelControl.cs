/*
 * Extends ITelridorControl with an integer channel selection property.
 */
namespace CommunicLib.Devices.Telridor.Controls
{
    public interface ITelridorChannelControl : ITelridorControl
    {
        int Channel { get; set; }
    }
}
