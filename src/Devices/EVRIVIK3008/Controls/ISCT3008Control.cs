#region Using

using System;
using System.Data.Common;
using System.IO.Ports;
using System.Net.Sockets;
using CommunicLib.Devices.EVRIVIK3008.Controls;
using CommunicLib.Devices.EVRIVIK3008.Data;


#endregion

namespace CommunicLib.Devices.EVRIVIK3008.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK3008 view, with the device it drives and a button enable flag.
    /// </summary>
    interface ISCT3008Control
    {
        EVRIVIK3008_Device EVRIVIK3008 { get; set; }
        Boolean Buttons { get; set; }
    }

    #endregion
}
