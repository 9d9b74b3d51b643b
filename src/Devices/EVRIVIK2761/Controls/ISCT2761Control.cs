#region Using


using System;

using CommunicLib.Devices.EVRIVIK2761.Controls;
using CommunicLib.Devices.EVRIVIK2761.Mag.Data;

#endregion

namespace CommunicLib.Devices.EVRIVIK2761.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK2761 view, with the device it drives and a button enable flag.
    /// </summary>
    interface ISCT2761Control
    {
        EVRIVIK2761_Device EVRIVIK2761 { get; set; }
        Boolean Buttons { get; set; }
    }

    #endregion
}
