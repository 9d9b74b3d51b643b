using System;

namespace CommunicLib.Devices.EVRIVIK2780.Controls
{
    /// <summary>
    /// A panel bound to one channel of an EVRIVIK2780 device.
    /// </summary>
    interface IAxChannelControl : IAxControl
    {
        Int32 Channel { get; set; }
    }
}
