/*
 * Declares the callback signatures through which EVRIVIK2770 data reaches its panels. Most of them
 * pass a single data object. The counter callbacks also pass a channel index and the LED callback
 * passes an LED index, so a handler shared across channels or LEDs must route by that index.
 */
#region Lib Using

using System;

#endregion
namespace CommunicLib.Devices.EVRIVIK2770.Data
{
    /// <summary>
    /// Callbacks that pass each kind of EVRIVIK2770 data read from the bus to the panels.
    /// </summary>
    public delegate void Delegate_EVRIVIK2770Data_CommAddr(EVRIVIK2770Data_PortAddr CommAddr);
    public delegate void Delegate_EVRIVIK2770Data_CommSpeed(EVRIVIK2770Data_PortSpeed CommSpeed);
    public delegate void Delegate_EVRIVIK2770Data_CommParity(EVRIVIK2770Data_PortParity CommParity);
    public delegate void Delegate_EVRIVIK2770Data_RunMode(EVRIVIK2770Data_RunMode RunMode);
    public delegate void Delegate_EVRIVIK2770Data_SensorType(EVRIVIK2770Data_SensorsType SensorType);
    public delegate void Delegate_EVRIVIK2770Data_SensorInvert(EVRIVIK2770Data_SensorsInvert SensorInvert);
    public delegate void Delegate_EVRIVIK2770Data_BoutAll(EVRIVIK2770Data_BoutAll BoutAll);
    public delegate void Delegate_EVRIVIK2770Data_BinAll(EVRIVIK2770Data_BinAll Inputs);
    /// <summary>
    /// The register map defines counter, increment, top and filter registers for eight channels,
    /// numbered 0 to 7.
    /// </summary>
    public delegate void Delegate_EVRIVIK2770Data_OneCounterValue(Int32 Channel, EVRIVIK2770Data_CounterValue CounterValue);
    public delegate void Delegate_EVRIVIK2770Data_OneCounterFilter(Int32 Channel, EVRIVIK2770Data_CounterFilter CounterFilter);
    public delegate void Delegate_EVRIVIK2770Data_LedMode(Int32 LedID, EVRIVIK2770Data_LedMode LedMode);
    public delegate void Delegate_EVRIVIK2770Data_NfcInfo(EVRIVIK2770Data_NfcInfo Nfc);
}
