using System;

namespace CommunicLib.Devices.RTU1.Dallas
{
    /// <summary>
    /// Handler signature taking a channel index and that channel's Dallas reading.
    /// </summary>
    public delegate void Delegate_Rtu1Data_DallasOneValue(Int32 Channel, Rtu1Data_DallasOneValue DallasValue);
}
