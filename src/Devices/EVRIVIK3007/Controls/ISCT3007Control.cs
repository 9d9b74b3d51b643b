using System;


using System.IO.Ports;


using CommunicLib.Devices.EVRIVIK3007.Controls;

namespace CommunicLib.Devices.EVRIVIK3007.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK3007 view, with the device it drives and a button enable flag.
    /// </summary>
    interface ISCT3007Control
    {
        EVRIVIK3007_Device EVRIVIK3007 { get; set; }
        Boolean Buttons { get; set; }
    }

    #endregion
}
