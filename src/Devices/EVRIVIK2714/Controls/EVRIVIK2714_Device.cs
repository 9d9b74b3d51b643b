#region Using

using CommunicLib.Devices.EVRIVIK2714.Controls;
using CommunicLib.Devices.EVRIVIK2714.Data;
using System;
using System.Data.Common;

#endregion

namespace CommunicLib.Devices.EVRIVIK2714.Controls
{
    #region Interface

    /// <summary>
    /// Panel contract for an EVRIVIK2714 view, with the device it drives and a button enable flag.
    /// </summary>
    interface ISCT2714Control
    {
        EVRIVIK2714_Device EVRIVIK2714 { get; set; }
        Boolean Buttons { get; set; }
    }

    #endregion
}

namespace CommunicLib.Devices.EVRIVIK2714.Data
{
    #region Events

    /// <summary>
    /// Callbacks that pass each kind of data read from the EVRIVIK2714 to the panels.
    /// </summary>
    public delegate void Delegate_EVRIVIK2714Data_Monitor(EVRIVIK2714Data_Monitor Data);
    public delegate void Delegate_EVRIVIK2714Data_ConfigT1(EVRIVIK2714Data_ConfigT1 ConfigT1);
    public delegate void Delegate_EVRIVIK2714Data_ConfigH2(EVRIVIK2714Data_ConfigH2 ConfigH2);
    public delegate void Delegate_EVRIVIK2714Data_ConfigBasic(EVRIVIK2714Data_ConfigBasic ConfigBasic);
    public delegate void Delegate_EVRIVIK2714Data_Calib(EVRIVIK2714Data_Calib Calib);

    #endregion
}
