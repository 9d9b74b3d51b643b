#region Using

using CommunicLib.Devices.EVRIVIK2201.Controls;
using CommunicLib.Devices.EVRIVIK2201.Data;
using System;
using System.IO.Ports;

#endregion

namespace CommunicLib.Devices.EVRIVIK2201.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK2201 device view, with the device it drives and a button enable
    /// flag.
    /// </summary>
    interface ISCT2201Control
    {
        EVRIVIK2201_Device EVRIVIK2201 { get; set; }
        Boolean Buttons { get; set; }
    }

    #endregion
}

namespace CommunicLib.Devices.EVRIVIK2201.Data
{
    #region Events

    /// <summary>
    /// Change Common Address Port
    /// </summary>
    public delegate void Delegate_EVRIVIK2201Data_CommAddr(EVRIVIK2201Data_Addr Data);
    /// <summary>
    /// Monitor Data
    /// </summary>
    public delegate void Delegate_EVRIVIK2201Data_Monitor(EVRIVIK2201Data_Monitor Data);

    #endregion
}
