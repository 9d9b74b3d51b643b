/*
 * Public contracts for FAT5 controls: one bound to a device with a Buttons flag, and one that adds
 * a channel.
 */
namespace CommunicLib.Devices.FAT5.Controls
{
    public interface IFAT5Control
    {
        FAT5_Device FAT5 { get; set; }
        bool Buttons { get; set; }
    }
    public interface IFAT5ChannelControl : IFAT5Control
    {
        int Channel { get; set; }
    }
}
