#region Using

using CommunicLib.Devices;
using CommunicLib.Devices.EVRIVIK2712.Controls;
using CommunicLib.Devices.EVRIVIK2712.Data;

#endregion

namespace CommunicLib.Devices.EVRIVIK2712.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK2712 view, holding the device it drives.
    /// </summary>
    interface ISCT2712Control
    {
        EVRIVIK2712_Device EVRIVIK2712 { get; set; }
    }

    #endregion
}
