using System;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    /// <summary>
    /// Panel contract for an EVRIVIK2780 view, with the device it drives and a button enable flag.
    /// </summary>
    interface IAxControl
    {
        EVRIVIK2780_Device Xa { get; set; }
        Boolean Buttons { get; set; }
    }
}
