/*
 * Carries the clocking setup that the config panel reads and writes. StartStatus and TimeZoneS
 * have public setters. The dates, Toff and Ton can be set only within this assembly, where the
 * panel fills them through an object initializer.
 */
using System;

using MiscLib.Conversion;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3007.Data
{
    public class EVRIVIK3007Data_Config : DeviceDataGroup
    {
        #region properties
        public byte StartStatus { get; set; }
        public sbyte TimeZoneS { get; set; }
        public DateTime StaDT { get; internal set; }
        public DateTime StoDT { get; internal set; }        
        public float Toff { get; internal set; }
        public float Ton { get; internal set; }
        #endregion //properties
        #region constructor
        public EVRIVIK3007Data_Config() : base() { }
        #endregion //constructor
    } // class 
} // namespace
