/*
 * Internal contract for a control bound to a GoodweET_Device with a Buttons flag.
 */
namespace CommunicLib.Devices.GoodweET.Controls
{
    internal interface IGoodweETControls
    {
        GoodweET_Device GoodweET { get; set; }
        bool Buttons { get; set; }
    }
}
