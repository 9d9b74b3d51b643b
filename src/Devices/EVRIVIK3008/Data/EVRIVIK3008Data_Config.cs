/*
 * Holds the configuration block that ConfigRead fills and ConfigWrite sends. The start and stop
 * times are kept as raw 32-bit counters, and StaDT and StoDT convert them on each access. The
 * counters and the two floats have internal setters, so outside the assembly they are filled only
 * from the device.
 */
using System;

using MiscLib;
using MiscLib.Calendars;

using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK3008.Data
{
    public class EVRIVIK3008Data_Config : DeviceDataGroup
    {
        public byte  StartStatus { get; set; } 
        public sbyte TimeZoneS   { get; set; } 
        public uint  StaDTC      { get; internal set; }
        public uint  StoDTC      { get; internal set; }
        /// <summary>
        /// Each read runs the conversion again, so a changed StaDTC shows up at once in StaDT and
        /// in ToString.
        /// </summary>
        public DateTime StaDT    { get => NSF2K.NSF2K2DateTime((double)StaDTC); }
        public DateTime StoDT    { get => NSF2K.NSF2K2DateTime((double)StoDTC); }
        public float Toff        { get; internal set; }
        public float Ton         { get; internal set; }
        
        public override string ToString()
        {
            return $"SS={StartStatus} TZ={TimeZoneS} Sta={StaDT:yyyy-MM-dd HH:mm:ss} Sto={StoDT:yyyy-MM-dd HH:mm:ss} Ton={Ton:0.000} Toff={Toff:0.000}";
        }

    }
}
