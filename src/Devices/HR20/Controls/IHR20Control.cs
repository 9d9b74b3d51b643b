/*
 * Internal contracts for HR20 controls: one bound to an HR20_Device with a Buttons flag, and one
 * that adds a channel number.
 */
namespace CommunicLib.Devices.HR20.Controls
{
    internal interface IHR20Control
    {
        HR20_Device HR20 { get; set; }
        bool Buttons { get; set; }
    }
    internal interface IHR20ChannelControl : IHR20Control
    {
        int Channel { get; set; }

    }
}
