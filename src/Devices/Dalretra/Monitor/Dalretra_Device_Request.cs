/*
 * Holds one remote request for a Dalretra device (timestamp, request type, channel and an untyped
 * value), serializable so it can be sent to the monitor server.
 */
using System;

namespace CommunicLib.Devices.Dalretra.Monitor
{
    [Serializable]
    public class Dalretra_Device_Request
    {
        public DateTime DTS { get; set; }

        public Dalretra_Device_RequestTypes RequestType { get; set; }

        public int Channel { get; set; }

        public object RequestValue { get; set; }

        public override string ToString()
        {
            return string.Format("BMR DTS={0:yyyy-MM-dd HH:mm:ss} Type={1}", DTS, RequestType);
        }

        public Dalretra_Device_Request()
        {
            // The timestamp is local time at construction and can be overwritten through the DTS
            // setter.
            DTS = DateTime.Now;
        }
    }
}
