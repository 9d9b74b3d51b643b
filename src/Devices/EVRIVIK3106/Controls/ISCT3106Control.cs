

/*
 * Panel contract that binds an EVRIVIK3106 view to the device it drives.
 */
using System.IO.Ports;


using CommunicLib.Devices.EVRIVIK3106.Controls;

namespace CommunicLib.Devices.EVRIVIK3106.Controls
{
    #region Interface

    interface ISCT3106Control
    {
        EVRIVIK3106_Device EVRIVIK3106 { get; set; }
    }

    #endregion
}
