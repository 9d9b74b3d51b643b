/*
 * Declares the panel contracts for EVRIVIK2210 views and the callbacks that deliver the device's
 * data. Channel panels add a Channel index to the base contract. The calibration and monitor
 * callbacks pass that channel first, so one handler can serve every channel but must route by that
 * index.
 */
#region Using

using System;
using CommunicLib.Devices;
using CommunicLib.Devices.EVRIVIK2210.Controls;
using CommunicLib.Devices.EVRIVIK2210.Data;

#endregion

namespace CommunicLib.Devices.EVRIVIK2210.Controls
{
    #region Interface

    /// <summary>
    /// Base panel contract for EVRIVIK2210 views; channel panels extend it.
    /// </summary>
    interface ISCT2210Control
    {
        EVRIVIK2210_Device EVRIVIK2210 { get; set; }
    }

    interface ISCT2210ChannelControl : ISCT2210Control
    {
        Int32 Channel { get; set; }
    }

    #endregion
}

namespace CommunicLib.Devices.EVRIVIK2210.Data
{
    #region Events

    public delegate void Delegate_EVRIVIK2210Data_CommAddr(EVRIVIK2210Data_Addr CommAddr);
    public delegate void Delegate_EVRIVIK2210Data_CalibOne(Int32 Channel, EVRIVIK2210Data_CalibOne CalibOne);
    public delegate void Delegate_EVRIVIK2210Data_AinMonitor(Int32 Channel, EVRIVIK2210Data_AinMonitor Monitor);

    #endregion
}
