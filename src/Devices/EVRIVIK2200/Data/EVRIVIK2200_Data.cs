/*
 * Holds the four channel voltages of the four-input device inside one group that also carries read
 * state and counters; the device class overwrites these values in place on each read.
 */
using System;
using CommunicLib.Devices.BaseData;

namespace CommunicLib.Devices.EVRIVIK2200.Data
{
    class EVRIVIK2200Data : DeviceData_Base
    {
        internal EVRIVIK2200Data_Monitor Monitor { get; set; }

        public EVRIVIK2200Data()
        {
            // Created once here; Monitor_Read reuses this same instance on every call.
            Monitor = new EVRIVIK2200Data_Monitor();
        }
    }

    /// <summary>
    /// Channel voltages in V.
    /// </summary>
    public class EVRIVIK2200Data_Monitor : DeviceDataGroup
    {
        public Double Channel0 { get; set; }
        public Double Channel1 { get; set; }
        public Double Channel2 { get; set; }
        public Double Channel3 { get; set; }
    }
}
