/*
 * Declares the callback signatures through which EVRIVIK2780 data reaches its panels. Each passes
 * one data object, except the LED callback, which also passes the LED index so one handler can
 * serve every LED.
 */
#region Lib Using

using System;

#endregion
namespace CommunicLib.Devices.EVRIVIK2780.Data
{
    /// <summary>
    /// Callbacks that pass each kind of EVRIVIK2780 data read from the bus to the panels.
    /// </summary>
    public delegate void Delegate_EVRIVIK2780Data_CommAddr(EVRIVIK2780Data_PortAddr CommAddr);
    public delegate void Delegate_EVRIVIK2780Data_CommSpeed(EVRIVIK2780Data_PortSpeed CommSpeed);
    public delegate void Delegate_EVRIVIK2780Data_CommParity(EVRIVIK2780Data_PortParity CommParity);
    public delegate void Delegate_EVRIVIK2780Data_RunMode(EVRIVIK2780Data_RunMode RunMode);
    public delegate void Delegate_EVRIVIK2780Data_SensorType(EVRIVIK2780Data_SensorsType SensorType);
    public delegate void Delegate_EVRIVIK2780Data_BoutAll(EVRIVIK2780Data_BoutAll BoutAll);
    public delegate void Delegate_EVRIVIK2780Data_AinRawAll(EVRIVIK2780Data_AinRawAll AinRawAll);
    public delegate void Delegate_EVRIVIK2780Data_AinCalibAll(EVRIVIK2780Data_AinCalibAll AinCalibAll);
    /// <summary>
    /// Takes no channel index, since the register map defines K, Q and F registers only for AIN0.
    /// </summary>
    public delegate void Delegate_EVRIVIK2780Data_AinCalibOne(EVRIVIK2780Data_AinCalibOne AinCalibOne);
    public delegate void Delegate_EVRIVIK2780Data_LedMode(Int32 LedID, EVRIVIK2780Data_LedMode LedMode);
}
