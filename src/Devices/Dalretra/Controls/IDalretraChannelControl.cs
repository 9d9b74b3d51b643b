/*
 * Extends the Dalretra control contract with a settable integer channel number.
 */
namespace CommunicLib.Devices.Dalretra.Controls
{
    public interface IDalretraChannelControl : IDalretraControl
    {
        int Channel { get; set; }
    }
}
