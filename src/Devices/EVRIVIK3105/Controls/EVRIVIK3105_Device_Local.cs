

/*
 * Defines the panel contract that binds an EVRIVIK3105 view to its device. It also declares the
 * two callbacks that pass the device's bus address and port speed data to panels, each as a single
 * data object.
 */
using System.IO.Ports;


using CommunicLib.Devices.EVRIVIK3105.Controls;
using CommunicLib.Devices.EVRIVIK3105.Data;

namespace CommunicLib.Devices.EVRIVIK3105.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK3105 view, holding the device it drives.
    /// </summary>
    interface ISCT3105Control
    {
        EVRIVIK3105_Device EVRIVIK3105 { get; set; }
    }

    #endregion
}

namespace CommunicLib.Devices.EVRIVIK3105.Data
{
    #region Events

    public delegate void Delegate_EVRIVIK3105Data_PortCommAddr(EVRIVIK3105Data_CommAddr PortCommAddr);
    public delegate void Delegate_EVRIVIK3105Data_PortCommSpeed(EVRIVIK3105Data_PortCommSpeed PortCommSpeed);

    #endregion
}
