/*
 * Serializable request carrying a channel number and a new Top value.
 */
using System;

namespace CommunicLib.Devices.RTU1.Bin
{
    [Serializable()]
    public class Rtu1Request_BinTop
    {
        public Int32 Channel { get; set; }
        public UInt64 Top { get; set; }
    }
}
