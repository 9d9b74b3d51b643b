/*
 * Serializable request carrying a channel number and a new Inc value.
 */
using System;

namespace CommunicLib.Devices.RTU1.Bin
{
    [Serializable()]
    public class Rtu1Request_BinInc
    {
        public Int32 Channel { get; set; }
        public UInt64 Inc { get; set; }
    }
}
