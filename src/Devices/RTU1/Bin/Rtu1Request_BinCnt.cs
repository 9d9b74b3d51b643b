/*
 * Serializable request carrying a channel number and a new Cnt value.
 */
using System;

namespace CommunicLib.Devices.RTU1.Bin
{
    [Serializable()]
    public class Rtu1Request_BinCnt
    {
        public Int32 Channel { get; set; }
        public UInt64 Cnt { get; set; }
    }
}
