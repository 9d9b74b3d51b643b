#region Using

using CommunicLib.Devices.EVRIVIK2200.Controls;
using CommunicLib.Devices.EVRIVIK2200.Data;
using System;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace CommunicLib.Devices.EVRIVIK2200.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK2200 device view; the panel holds the device it drives and a flag
    /// for whether its buttons are enabled.
    /// </summary>
    interface ISCT2200Control
    {
        EVRIVIK2200_Device EVRIVIK2200 { get; set; }
        Boolean Buttons { get; set; }
    }

    #endregion
}

namespace CommunicLib.Devices.EVRIVIK2200.Data
{
    #region Events

    /// <summary>
    /// Monitor tlaku
    /// </summary>
    public delegate void Delegate_EVRIVIK2200Data_Monitor(EVRIVIK2200Data_Monitor Data);

    #endregion
}
