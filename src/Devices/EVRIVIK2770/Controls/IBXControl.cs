using System;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    /// <summary>
    /// Panel contract for an EVRIVIK2770 view, with the device it drives and a button enable flag.
    /// </summary>
    interface IBXControl
    {
        EVRIVIK2770_Device Xb { get; set; }
        Boolean Buttons { get; set; }
    }
}
