using System;

namespace CommunicLib.Devices.EVRIVIK2770.Controls
{
    /// <summary>
    /// A panel bound to one channel of an EVRIVIK2770 device.
    /// </summary>
    interface IBXChannelControl : IBXControl
    {
        Int32 Channel { get; set; }
    }
}
