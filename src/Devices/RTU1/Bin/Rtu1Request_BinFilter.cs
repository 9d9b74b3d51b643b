/*
 * Serializable request carrying a channel number and a new Filter value.
 */
using System;

namespace CommunicLib.Devices.RTU1.Bin
{
    [Serializable()]
    public class Rtu1Request_BinFilter
    {
        public Int32 Channel { get; set; }
        public UInt16 Filter { get; set; }
    }
}
